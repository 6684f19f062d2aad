/*
 * A dual COM interface with DispIds 1 to 6, leaving 4 unused: it takes an untyped source,
 * searches, reads results, reports progress and closes.
 */
using System;
using System.Runtime.InteropServices;

namespace FMMediaUtilsLib
{
    [ComVisibleAttribute(true)]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    public interface IThumbnailSearch
    {
        [DispId(1)]
        void SetSource([In]Object pMediaSource);

        [DispId(2)]
        void Search();

        [DispId(3)]
        void Close();

        [DispId(5)]
        object Read();

        int Progress
        {
            [DispId(6)]
            get;
        }
    }
}
