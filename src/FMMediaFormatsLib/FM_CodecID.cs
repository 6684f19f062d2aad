/*
 * Gives each codec a fixed integer identity, grouped into blocks. Video codecs count up from 0,
 * and each later family (PCM, ADPCM, AMR, RealAudio, DPCM, other audio, subtitles, attachments,
 * probe, transport stream) restarts at its own explicit hexadecimal base, with its members again
 * counting up by one. These values are what the AVCodecID properties of IFormatCodecBase,
 * IFormatCodecVideo and IFormatCodecAudio carry across the COM boundary, so a client there sees
 * only the number. Because most members take implicit values, a member's number depends on its
 * position within its block.
 */
namespace FMMediaFormatsLib
{
    // pseudo-enum for supported codec list
    // begin equal to avcodec.h (ffmpeg library)
    // so never change order or values except if ffmpeg library is updated
    public enum FM_CodecID
    {
        /// <summary>
        /// Value 0, which is also default(FM_CodecID), so a field or property of this type that was
        /// never assigned reads as NONE.
        /// </summary>
        FM_CODEC_ID_NONE,

        /* video codecs */
        FM_CODEC_ID_MPEG1VIDEO,
        /// <summary>
        /// Worth 2, because NONE is 0 and MPEG1VIDEO is 1; each video member after this one is one
        /// more than the member before it.
        /// </summary>
        FM_CODEC_ID_MPEG2VIDEO, ///< preferred ID for MPEG-1/2 video decoding
        FM_CODEC_ID_MPEG2VIDEO_XVMC,
        FM_CODEC_ID_H261,
        FM_CODEC_ID_H263,
        FM_CODEC_ID_RV10,
        FM_CODEC_ID_RV20,
        FM_CODEC_ID_MJPEG,
        FM_CODEC_ID_MJPEGB,
        FM_CODEC_ID_LJPEG,
        FM_CODEC_ID_SP5X,
        FM_CODEC_ID_JPEGLS,
        FM_CODEC_ID_MPEG4,
        FM_CODEC_ID_RAWVIDEO,
        FM_CODEC_ID_MSMPEG4V1,
        FM_CODEC_ID_MSMPEG4V2,
        FM_CODEC_ID_MSMPEG4V3,
        FM_CODEC_ID_WMV1,
        FM_CODEC_ID_WMV2,
        FM_CODEC_ID_H263P,
        FM_CODEC_ID_H263I,
        FM_CODEC_ID_FLV1,
        FM_CODEC_ID_SVQ1,
        FM_CODEC_ID_SVQ3,
        FM_CODEC_ID_DVVIDEO,
        FM_CODEC_ID_HUFFYUV,
        FM_CODEC_ID_CYUV,
        /// <summary>
        /// Worked example of the implicit count: this member is 28, and INDEO3 below it is 29; one
        /// new entry placed above this line would make this 29 and INDEO3 30, so a number stored by
        /// a caller would then mean a different codec.
        /// </summary>
        FM_CODEC_ID_H264,
        FM_CODEC_ID_INDEO3,
        FM_CODEC_ID_VP3,
        FM_CODEC_ID_THEORA,
        FM_CODEC_ID_ASV1,
        FM_CODEC_ID_ASV2,
        FM_CODEC_ID_FFV1,
        FM_CODEC_ID_4XM,
        FM_CODEC_ID_VCR1,
        FM_CODEC_ID_CLJR,
        FM_CODEC_ID_MDEC,
        FM_CODEC_ID_ROQ,
        FM_CODEC_ID_INTERPLAY_VIDEO,
        FM_CODEC_ID_XAN_WC3,
        FM_CODEC_ID_XAN_WC4,
        FM_CODEC_ID_RPZA,
        FM_CODEC_ID_CINEPAK,
        FM_CODEC_ID_WS_VQA,
        FM_CODEC_ID_MSRLE,
        FM_CODEC_ID_MSVIDEO1,
        FM_CODEC_ID_IDCIN,
        FM_CODEC_ID_8BPS,
        FM_CODEC_ID_SMC,
        FM_CODEC_ID_FLIC,
        FM_CODEC_ID_TRUEMOTION1,
        FM_CODEC_ID_VMDVIDEO,
        FM_CODEC_ID_MSZH,
        FM_CODEC_ID_ZLIB,
        FM_CODEC_ID_QTRLE,
        FM_CODEC_ID_SNOW,
        FM_CODEC_ID_TSCC,
        FM_CODEC_ID_ULTI,
        FM_CODEC_ID_QDRAW,
        FM_CODEC_ID_VIXL,
        FM_CODEC_ID_QPEG,
        FM_CODEC_ID_XVID,
        FM_CODEC_ID_PNG,
        FM_CODEC_ID_PPM,
        FM_CODEC_ID_PBM,
        FM_CODEC_ID_PGM,
        FM_CODEC_ID_PGMYUV,
        FM_CODEC_ID_PAM,
        FM_CODEC_ID_FFVHUFF,
        FM_CODEC_ID_RV30,
        FM_CODEC_ID_RV40,
        FM_CODEC_ID_VC1,
        FM_CODEC_ID_WMV3,
        FM_CODEC_ID_LOCO,
        FM_CODEC_ID_WNV1,
        FM_CODEC_ID_AASC,
        FM_CODEC_ID_INDEO2,
        FM_CODEC_ID_FRAPS,
        FM_CODEC_ID_TRUEMOTION2,
        FM_CODEC_ID_BMP,
        FM_CODEC_ID_CSCD,
        FM_CODEC_ID_MMVIDEO,
        FM_CODEC_ID_ZMBV,
        FM_CODEC_ID_AVS,
        FM_CODEC_ID_SMACKVIDEO,
        FM_CODEC_ID_NUV,
        FM_CODEC_ID_KMVC,
        FM_CODEC_ID_FLASHSV,
        FM_CODEC_ID_CAVS,
        FM_CODEC_ID_JPEG2000,
        FM_CODEC_ID_VMNC,
        FM_CODEC_ID_VP5,
        FM_CODEC_ID_VP6,
        FM_CODEC_ID_VP6F,
        FM_CODEC_ID_TARGA,
        FM_CODEC_ID_DSICINVIDEO,
        FM_CODEC_ID_TIERTEXSEQVIDEO,
        FM_CODEC_ID_TIFF,
        FM_CODEC_ID_GIF,
        FM_CODEC_ID_FFH264,
        FM_CODEC_ID_DXA,
        FM_CODEC_ID_DNXHD,
        FM_CODEC_ID_THP,
        FM_CODEC_ID_SGI,
        FM_CODEC_ID_C93,
        FM_CODEC_ID_BETHSOFTVID,
        FM_CODEC_ID_PTX,
        FM_CODEC_ID_TXD,
        FM_CODEC_ID_VP6A,
        FM_CODEC_ID_AMV,
        FM_CODEC_ID_VB,
        FM_CODEC_ID_PCX,
        FM_CODEC_ID_SUNRAST,
        FM_CODEC_ID_INDEO4,
        FM_CODEC_ID_INDEO5,
        FM_CODEC_ID_MIMIC,
        FM_CODEC_ID_RL2,
        FM_CODEC_ID_8SVX_EXP,
        FM_CODEC_ID_8SVX_FIB,
        FM_CODEC_ID_ESCAPE124,
        FM_CODEC_ID_DIRAC,
        FM_CODEC_ID_BFI,
        FM_CODEC_ID_CMV,
        FM_CODEC_ID_MOTIONPIXELS,
        FM_CODEC_ID_TGV,
        FM_CODEC_ID_TGQ,
        FM_CODEC_ID_TQI,
        FM_CODEC_ID_AURA,
        FM_CODEC_ID_AURA2,
        FM_CODEC_ID_V210X,
        FM_CODEC_ID_TMV,
        FM_CODEC_ID_V210,
        FM_CODEC_ID_DPX,
        FM_CODEC_ID_MAD,
        FM_CODEC_ID_FRWU,
        FM_CODEC_ID_FLASHSV2,
        FM_CODEC_ID_CDGRAPHICS,
        FM_CODEC_ID_R210,
        FM_CODEC_ID_ANM,
        FM_CODEC_ID_BINKVIDEO,
        FM_CODEC_ID_IFF_ILBM,
        FM_CODEC_ID_IFF_BYTERUN1,
        FM_CODEC_ID_KGV1,
        FM_CODEC_ID_YOP,
        FM_CODEC_ID_VP8,
        FM_CODEC_ID_PICTOR,
        /// <summary>
        /// Last video member, worth 148; the next member is pinned to 0x10000 (65536), so video
        /// entries added here do not move any PCM value until the video block grows by 65387
        /// entries.
        /// </summary>
        FM_CODEC_ID_ANSI,

        /* various PCM "codecs" */
        FM_CODEC_ID_PCM_S16LE = 0x10000,
        FM_CODEC_ID_PCM_S16BE,
        FM_CODEC_ID_PCM_U16LE,
        FM_CODEC_ID_PCM_U16BE,
        FM_CODEC_ID_PCM_S8,
        FM_CODEC_ID_PCM_U8,
        FM_CODEC_ID_PCM_MULAW,
        FM_CODEC_ID_PCM_ALAW,
        FM_CODEC_ID_PCM_S32LE,
        FM_CODEC_ID_PCM_S32BE,
        FM_CODEC_ID_PCM_U32LE,
        FM_CODEC_ID_PCM_U32BE,
        FM_CODEC_ID_PCM_S24LE,
        FM_CODEC_ID_PCM_S24BE,
        FM_CODEC_ID_PCM_U24LE,
        FM_CODEC_ID_PCM_U24BE,
        FM_CODEC_ID_PCM_S24DAUD,
        FM_CODEC_ID_PCM_ZORK,
        FM_CODEC_ID_PCM_S16LE_PLANAR,
        FM_CODEC_ID_PCM_DVD,
        FM_CODEC_ID_PCM_F32BE,
        FM_CODEC_ID_PCM_F32LE,
        FM_CODEC_ID_PCM_F64BE,
        FM_CODEC_ID_PCM_F64LE,
        FM_CODEC_ID_PCM_BLURAY,

        /* various ADPCM codecs */
        FM_CODEC_ID_ADPCM_IMA_QT = 0x11000,
        FM_CODEC_ID_ADPCM_IMA_WAV,
        FM_CODEC_ID_ADPCM_IMA_DK3,
        FM_CODEC_ID_ADPCM_IMA_DK4,
        FM_CODEC_ID_ADPCM_IMA_WS,
        FM_CODEC_ID_ADPCM_IMA_SMJPEG,
        FM_CODEC_ID_ADPCM_MS,
        FM_CODEC_ID_ADPCM_4XM,
        FM_CODEC_ID_ADPCM_XA,
        FM_CODEC_ID_ADPCM_ADX,
        FM_CODEC_ID_ADPCM_EA,
        FM_CODEC_ID_ADPCM_G726,
        FM_CODEC_ID_ADPCM_CT,
        FM_CODEC_ID_ADPCM_SWF,
        FM_CODEC_ID_ADPCM_YAMAHA,
        FM_CODEC_ID_ADPCM_SBPRO_4,
        FM_CODEC_ID_ADPCM_SBPRO_3,
        FM_CODEC_ID_ADPCM_SBPRO_2,
        FM_CODEC_ID_ADPCM_THP,
        FM_CODEC_ID_ADPCM_IMA_AMV,
        FM_CODEC_ID_ADPCM_EA_R1,
        FM_CODEC_ID_ADPCM_EA_R3,
        FM_CODEC_ID_ADPCM_EA_R2,
        FM_CODEC_ID_ADPCM_IMA_EA_SEAD,
        FM_CODEC_ID_ADPCM_IMA_EA_EACS,
        FM_CODEC_ID_ADPCM_EA_XAS,
        FM_CODEC_ID_ADPCM_EA_MAXIS_XA,
        FM_CODEC_ID_ADPCM_IMA_ISS,

        /* AMR */
        FM_CODEC_ID_AMR_NB = 0x12000,
        FM_CODEC_ID_AMR_WB,

        /* RealAudio codecs*/
        FM_CODEC_ID_RA_144 = 0x13000,
        FM_CODEC_ID_RA_288,

        /* various DPCM codecs */
        FM_CODEC_ID_ROQ_DPCM = 0x14000,
        FM_CODEC_ID_INTERPLAY_DPCM,
        FM_CODEC_ID_XAN_DPCM,
        FM_CODEC_ID_SOL_DPCM,

        /* audio codecs */
        FM_CODEC_ID_MP2 = 0x15000,
        FM_CODEC_ID_MP3, ///< preferred ID for decoding MPEG audio layer 1, 2 or 3
        FM_CODEC_ID_AAC,
        FM_CODEC_ID_AC3,
        FM_CODEC_ID_DTS,
        FM_CODEC_ID_VORBIS,
        FM_CODEC_ID_DVAUDIO,
        FM_CODEC_ID_WMAV1,
        FM_CODEC_ID_WMAV2,
        FM_CODEC_ID_MACE3,
        FM_CODEC_ID_MACE6,
        FM_CODEC_ID_VMDAUDIO,
        FM_CODEC_ID_SONIC,
        FM_CODEC_ID_SONIC_LS,
        FM_CODEC_ID_FLAC,
        FM_CODEC_ID_MP3ADU,
        FM_CODEC_ID_MP3ON4,
        FM_CODEC_ID_SHORTEN,
        FM_CODEC_ID_ALAC,
        FM_CODEC_ID_WESTWOOD_SND1,
        FM_CODEC_ID_GSM, ///< as in Berlin toast format
        FM_CODEC_ID_QDM2,
        FM_CODEC_ID_COOK,
        FM_CODEC_ID_TRUESPEECH,
        FM_CODEC_ID_TTA,
        FM_CODEC_ID_SMACKAUDIO,
        FM_CODEC_ID_QCELP,
        FM_CODEC_ID_WAVPACK,
        FM_CODEC_ID_DSICINAUDIO,
        FM_CODEC_ID_IMC,
        FM_CODEC_ID_MUSEPACK7,
        FM_CODEC_ID_MLP,
        FM_CODEC_ID_GSM_MS, /* as found in WAV */
        FM_CODEC_ID_ATRAC3,
        FM_CODEC_ID_VOXWARE,
        FM_CODEC_ID_APE,
        FM_CODEC_ID_NELLYMOSER,
        FM_CODEC_ID_MUSEPACK8,
        FM_CODEC_ID_SPEEX,
        FM_CODEC_ID_WMAVOICE,
        FM_CODEC_ID_WMAPRO,
        FM_CODEC_ID_WMALOSSLESS,
        FM_CODEC_ID_ATRAC3P,
        FM_CODEC_ID_EAC3,
        FM_CODEC_ID_SIPR,
        FM_CODEC_ID_MP1,
        FM_CODEC_ID_TWINVQ,
        FM_CODEC_ID_TRUEHD,
        FM_CODEC_ID_MP4ALS,
        FM_CODEC_ID_ATRAC1,
        FM_CODEC_ID_BINKAUDIO_RDFT,
        FM_CODEC_ID_BINKAUDIO_DCT,

        /* subtitle codecs */
        FM_CODEC_ID_DVD_SUBTITLE = 0x17000,
        FM_CODEC_ID_DVB_SUBTITLE,
        FM_CODEC_ID_TEXT,  ///< raw UTF-8 text
        FM_CODEC_ID_XSUB,
        FM_CODEC_ID_SSA,
        FM_CODEC_ID_MOV_TEXT,
        FM_CODEC_ID_HDMV_PGS_SUBTITLE,
        FM_CODEC_ID_DVB_TELETEXT,
        FM_CODEC_ID_SRT,

        /* other specific kind of codecs (generally used for attachments) */
        FM_CODEC_ID_TTF = 0x18000,

        /// <summary>
        /// Pinned to its own base rather than following TTF, so it stays 0x19000 however many
        /// attachment types are added after TTF.
        /// </summary>
        FM_CODEC_ID_PROBE = 0x19000, ///< codec_id is not known (like FM_CODEC_ID_NONE) but lavf should attempt to identify it

        /// <summary>
        /// The highest member, 0x20000 (131072), well within the range of int, the enum's default
        /// underlying type.
        /// </summary>
        FM_CODEC_ID_MPEG2TS = 0x20000, ///< _FAKE_ codec to indicate a raw MPEG-2 TS \
                               ///< stream (only used by libavformat)
    }
}
