/*
 * Parser contract and track-type values. A parser reports its SiteID and is driven by Open, Cancel
 * and Close. It exposes its state through isCompleted, Error, ErrorMessage and MediaInfo.
 */
namespace AlvaLin
{
    public enum TrackType
    {
        FM_TRACK_OTHER = 128,
        FM_TRACK_VIDEO = 16,
        FM_TRACK_AUDIO = 32,
        FM_TRACK_SUBTITLE = 64,
        /// <summary>
        /// 240 is 16|32|64|128, with every single-track bit set, so a bitwise AND with any one
        /// track type is nonzero.
        /// </summary>
        FM_TRACK_ALL = 240,
        FM_TRACK_MAX_NUMBER = 144
    }

    public interface IParser
    {
        SiteID CurrentSite
        {
            get;
        }

        uint Error
        {
            get;
        }

        string ErrorMessage
        {
            get;
        }

        bool isCompleted
        {
            get;
        }

        AbstractInfo MediaInfo
        {
            get;
        }

        void Cancel();
        void Open();
        void Close();
    }

}
