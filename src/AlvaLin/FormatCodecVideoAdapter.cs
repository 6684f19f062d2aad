/*
 * Wraps a FormatCodecVideo in a serializable object that copies each of its video settings into a
 * public field, such as size, aspect ratios, bitrate, frame rate, time base and codec. The copying
 * constructor is the only place values move from the library object. The parameterless constructor
 * leaves every field at its default.
 */
using System;
using FMMediaFormatsLib;

namespace AlvaLin
{
    /// <summary>
    /// Marked so the runtime serializer can write and read instances; every field is public, so all
    /// of them are included.
    /// </summary>
    [Serializable]
    public sealed class FormatCodecVideoAdapter
    {
        public int AspectX;
        public int AspectY;
        public int Bitrate;
        public string CodecBSTR;
        public CodecID CodecID;
        public int CodecTag;
        public int FrameAspectX;
        public int FrameAspectY;
        public double FrameRate;
        public int Height;
        public int IsUseExtraData;
        public int PassCount;
        public PixelFormat PixelFormat;
        public int TimeBaseDen;
        public int TimeBaseNum;
        public int Type;
        public int Width;

        /// <summary>
        /// Leaves numbers at zero, CodecBSTR null and both enums at their zero value.
        /// </summary>
        public FormatCodecVideoAdapter()
        {
        }

        public FormatCodecVideoAdapter(FormatCodecVideo fmVideo)
        {
            AspectX = fmVideo.AspectX;
            AspectY = fmVideo.AspectY;
            Bitrate = fmVideo.Bitrate;
            CodecBSTR = fmVideo.CodecBSTR;
            // An enum cast keeps the numeric value unchanged, so a value with no named CodecID
            // member is stored without error.
            CodecID = (CodecID)fmVideo.AVCodecID;
            CodecTag = fmVideo.CodecTag;
            FrameAspectX = fmVideo.FrameAspectX;
            FrameAspectY = fmVideo.FrameAspectY;
            FrameRate = fmVideo.FrameRate;
            Height = fmVideo.Height;
            IsUseExtraData = fmVideo.IsUseExtraData;
            PassCount = fmVideo.PassCount;
            PixelFormat = (PixelFormat)fmVideo.PixelFormat;
            TimeBaseDen = fmVideo.TimeBaseDen;
            TimeBaseNum = fmVideo.TimeBaseNum;
            Type = fmVideo.Type;
            Width = fmVideo.Width;
        }
    }
}
