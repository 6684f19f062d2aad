namespace FMMediaFormatsLib
{
    // pseudo-enum for format of samples
    // begin equal to avcodec.h (ffmpeg library)
    // so never change order or values except if ffmpeg library is updated
    public enum FM_SampleFormat
    {
        /// <summary>
        /// Starting at -1 puts U8 at 0, DBL at 4 and NB at 5.
        /// </summary>
        FM_SAMPLE_FMT_NONE = -1,
        FM_SAMPLE_FMT_U8,          ///< unsigned 8 bits
        FM_SAMPLE_FMT_S16,         ///< signed 16 bits
        FM_SAMPLE_FMT_S32,         ///< signed 32 bits
        FM_SAMPLE_FMT_FLT,         ///< float
        FM_SAMPLE_FMT_DBL,         ///< double

        /// <summary>
        /// Number of real sample formats, 5. It is not a valid format value.
        /// </summary>
        FM_SAMPLE_FMT_NB           ///< Number of sample formats. DO NOT USE if dynamically linking to libavcodec
    }
}
