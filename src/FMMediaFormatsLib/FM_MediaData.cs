/*
 * Declares dual COM interfaces for media data: IMediaData exposes Type at DispId 1, and
 * IMediaDataVideo adds dimensions, an indexer and a whole-buffer export typed as object.
 */
using System;
using System.Runtime.InteropServices;

namespace FMMediaFormatsLib
{
    [ComVisible(true)]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    public interface IMediaData
    {
        [DispId(1)]
        int Type
        {
            get;
        }
    }

    [ComVisible(true)]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    public interface IMediaDataVideo : IMediaData
    {
        int Width
        {
            get;
        }

        int Height
        {
            get;
        }

        /// <summary>
        /// IndexerName publishes this indexer under the name Channel instead of Item.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("Channel")]
        int this[int iChannel]
        {
            get;
        }

        object GetSafeArray();
    }
}
