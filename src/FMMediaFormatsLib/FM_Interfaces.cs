/*
 * Declares the dual COM interfaces that expose codec and file format settings. IFormatBase is an
 * empty root, IFormatCodecBase carries the settings shared by codecs, and IFormatCodecVideo and
 * IFormatCodecAudio add stream-specific ones. Every interface is ComVisible and InterfaceIsDual,
 * so clients can bind through the vtable or make late-bound IDispatch calls that select members by
 * DispId. The video and audio interfaces redeclare the base members with new and put a DispId on
 * each accessor, so a late-bound caller depends on those numbers rather than on the names.
 */
using System;
using System.Runtime.InteropServices;

namespace FMMediaFormatsLib
{
    /// <summary>
    /// Declares no members; it gives the codec and file interfaces a common COM-visible base type.
    /// </summary>
    [ComVisible(true)]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    public interface IFormatBase
    {
    }

    [ComVisible(true)]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    public interface IFormatCodecBase : IFormatBase
    {
        [DispId(0)]
        string CodecBSTR
        {
            get;
            set;
        }

        /// <summary>
        /// Typed as FM_CodecID, so the value crossing COM is the enum's integer, for example 28 for
        /// H264.
        /// </summary>
        [DispId(101)]
        FM_CodecID AVCodecID
        {
            get;
            set;
        }
        [DispId(102)]
        int CodecTag
        {
            get;
            set;
        }
        [DispId(103)]
        int Bitrate
        {
            get;
            set;
        }
        /// <summary>
        /// Typed as int rather than bool, so late-bound clients exchange a plain integer here.
        /// </summary>
        [DispId(105)]
        int IsUseExtraData
        {
            get;
            set;
        }
    }


    [ComVisible(true)]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    public interface IFormatCodecVideo : IFormatCodecBase, IFormatBase
    {
        /// <summary>
        /// Redeclared with new so that this interface carries its own DispId on each accessor; one
        /// public CodecBSTR property in an implementing class satisfies both this declaration and
        /// the inherited one.
        /// </summary>
        new string CodecBSTR
        {
            [DispId(100)]
            get;
            [DispId(100)]
            set;
        }
        new FM_CodecID AVCodecID
        {
            [DispId(101)]
            get;
            [DispId(101)]
            set;
        }
        new int CodecTag
        {
            [DispId(102)]
            get;
            [DispId(102)]
            set;
        }
        new int Bitrate
        {
            [DispId(103)]
            get;
            [DispId(103)]
            set;
        }
        new int IsUseExtraData
        {
            [DispId(105)]
            get;
            [DispId(105)]
            set;
        }
        /// <summary>
        /// Get-only with DispId 1, the same number IMediaData.Type uses.
        /// </summary>
        int Type
        {
            [DispId(1)]
            get;
        }
        /// <summary>
        /// Width, Height, FrameRate and the aspect values are get-only here, while PixelFormat, the
        /// time base and PassCount can also be set through this interface.
        /// </summary>
        int Width
        {
            [DispId(200)]
            get;
        }
        int Height
        {
            [DispId(201)]
            get;
        }
        double FrameRate
        {
            [DispId(202)]
            get;
        }
        FM_PixelFormat PixelFormat
        {
            [DispId(206)]
            get;
            [DispId(206)]
            set;
        }
        /// <summary>
        /// The numerator and denominator are separate properties (DispIds 207 and 208) rather than
        /// one fraction, so a 1/25 time base is written as 1 here and 25 in TimeBaseDen.
        /// </summary>
        int TimeBaseNum
        {
            [DispId(207)]
            get;
            [DispId(207)]
            set;
        }
        int TimeBaseDen
        {
            [DispId(208)]
            get;
            [DispId(208)]
            set;
        }
        int AspectX
        {
            [DispId(204)]
            get;
        }
        int AspectY
        {
            [DispId(205)]
            get;
        }
        int FrameAspectX
        {
            [DispId(209)]
            get;
        }
        int FrameAspectY
        {
            [DispId(210)]
            get;
        }
        int PassCount
        {
            [DispId(230)]
            get;
            [DispId(230)]
            set;
        }
    }


    [ComVisible(true)]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    public interface IFormatCodecAudio : IFormatCodecBase, IFormatBase
    {
        new string CodecBSTR
        {
            [DispId(100)]
            get;
            [DispId(100)]
            set;
        }
        new FM_CodecID AVCodecID
        {
            [DispId(101)]
            get;
            [DispId(101)]
            set;
        }
        new int CodecTag
        {
            [DispId(102)]
            get;
            [DispId(102)]
            set;
        }
        new int Bitrate
        {
            [DispId(103)]
            get;
            [DispId(103)]
            set;
        }
        new int IsUseExtraData
        {
            [DispId(105)]
            get;
            [DispId(105)]
            set;
        }
        int Type
        {
            [DispId(1)]
            get;
        }
        /// <summary>
        /// Typed as FM_SampleFormat, where FM_SAMPLE_FMT_NONE is -1, so the integer seen by a COM
        /// client for that member is negative.
        /// </summary>
        FM_SampleFormat SampleFormat
        {
            [DispId(200)]
            get;
            [DispId(200)]
            set;
        }
        int SampleRate
        {
            [DispId(201)]
            get;
            [DispId(201)]
            set;
        }
        int Channels
        {
            [DispId(202)]
            get;
            [DispId(202)]
            set;
        }
        string Language
        {
            [DispId(203)]
            get;
            [DispId(203)]
            set;
        }
        FM_ChannelLayout ChannelLayout
        {
            [DispId(204)]
            get;
            [DispId(204)]
            set;
        }
        int FrameSize
        {
            [DispId(205)]
            get;
            [DispId(205)]
            set;
        }
    }

    [ComVisible(true)]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    public interface IFormatFile : IFormatBase
    {
        /// <summary>
        /// Unlike the codec members, this property has no DispId attribute.
        /// </summary>
        string FormatBSTR
        {
            get;
            set;
        }
    }
}
