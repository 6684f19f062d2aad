/*
 * Declares a chain of dual COM interfaces. The first three add no members; IMediaSourceFile adds
 * opening a file by name, its duration, track queries and closing. Tracks are addressed by a track
 * type plus an index within that type, and GetTrackIndex maps a stream index onto that pair
 * through its out parameters.
 */
using System.Runtime.InteropServices;

namespace FMMediaSourceLib
{
    [ComVisibleAttribute(true)]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    public interface IMediaSource
    {
    }

    [ComVisibleAttribute(true)]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    public interface IMediaSourceContainer : IMediaSource
    {
    }

    [ComVisibleAttribute(true)]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    public interface IMediaSourceStreams : IMediaSourceContainer
    {
    }

    [ComVisibleAttribute(true)]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    public interface IMediaSourceFile : IMediaSourceStreams
    {
        int Open([In]string FileName);

        void Close();

        long Duration
        {
            get;
        }

        int GetTrackCount([In]int TrackType);

        object GetTrackCodecFormat([In]int TrackType, 
                                   [In]int TrackIndex);

        void GetTrackIndex([In]int StreamIndex, out int pTrackType, out int pTrackIndex);
    }
}
