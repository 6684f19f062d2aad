/*
 * Holds the parameters of one audio or one video codec as settable properties. Neither class has
 * any logic or checks, so every value, including zero or a negative one, is kept exactly as set.
 */
namespace FMMediaFormatsLib
{
    public class FormatCodecAudio : IFormatCodecAudio
    {
        public string CodecBSTR { get; set; }
        public FM_CodecID AVCodecID { get; set; }
        public int CodecTag { get; set; }
        public int Bitrate { get; set; }
        public int IsUseExtraData { get; set; }
        public int Type { get; set; }
        public FM_SampleFormat SampleFormat { get; set; }
        public int SampleRate { get; set; }
        public int Channels { get; set; }
        public string Language { get; set; }
        public FM_ChannelLayout ChannelLayout { get; set; }
        public int FrameSize { get; set; }
    }

    /// <summary>
    /// Repeats the first six properties of the audio class as its own declarations; the two classes
    /// share no base class.
    /// </summary>
    public class FormatCodecVideo : IFormatCodecVideo
    {
        public string CodecBSTR { get; set; }
        public FM_CodecID AVCodecID { get; set; }
        public int CodecTag { get; set; }
        public int Bitrate { get; set; }
        public int IsUseExtraData { get; set; }
        public int Type { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public double FrameRate { get; set; }
        public FM_PixelFormat PixelFormat { get; set; }
        public int TimeBaseNum { get; set; }
        public int TimeBaseDen { get; set; }
        public int AspectX { get; set; }
        public int AspectY { get; set; }
        public int FrameAspectX { get; set; }
        public int FrameAspectY { get; set; }
        public int PassCount { get; set; }
    }
}
