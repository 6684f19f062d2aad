using System;

namespace AlvaLin
{
    /// <summary>
    /// Container format of one downloadable stream.
    /// </summary>
    public enum FormatType
    {
        flv,
        mp4,
        webm,
        mp3,
        flvhd,
        mp4hd,
        mp4hd2,
        mp4hd3
    }

    /// <summary>
    /// One downloadable stream of a video: its address, format and picture height.
    /// </summary>
    [Serializable]
    public class QualityInfo
    {
        public string m_url;

        public FormatType m_format;

        /// <summary>
        /// True when m_url names a play list of segments rather than the stream itself.
        /// </summary>
        public bool m_isPlayList;

        /// <summary>
        /// Picture height in lines; 0 when unknown.
        /// </summary>
        public int m_resolution;

        public QualityInfo()
        {
        }

        public QualityInfo(string url, FormatType format, bool isPlayList)
        {
            m_url = url;
            m_format = format;
            m_isPlayList = isPlayList;
        }
    }

    [Serializable]
    public class YouTubeQualityInfo : QualityInfo
    {
    }
}
