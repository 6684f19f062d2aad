/*
 * Numeric identifiers for audio sample layouts, picture pixel layouts and codecs, as three plain
 * enums with no behavior of their own. Each enum has a no-value member: -1 for the two format
 * enums and 0 for CodecID, so an unset value can be told apart from a real one. Members without an
 * explicit value take their number from their position. The order of members is therefore part of
 * their meaning, and reordering them changes the numbers that other code compares against or
 * stores. CodecID groups its members into blocks that start at fixed hexadecimal bases, one block
 * for each kind of stream.
 */
using System;
using System.Linq;

namespace AlvaLin
{
    /// <summary>
    /// Storage type of one audio sample. After NONE at -1, the members count up from 0: U8 is 0,
    /// S16 is 1, S32 is 2, FLT is 3 and DBL is 4.
    /// </summary>
    public enum SampleFormat
    {
        /// <summary>
        /// Kept at -1 so it lies outside the 0-based range of real formats. default(SampleFormat)
        /// is 0, which is U8, not this member.
        /// </summary>
        FM_SAMPLE_FMT_NONE = -1,
        /** Unsigned 8 bits */
        FM_SAMPLE_FMT_U8,
        /** Signed 16 bits */
        FM_SAMPLE_FMT_S16,
        /** Signed 32 bits */
        FM_SAMPLE_FMT_S32,
        /** Float				*/
        FM_SAMPLE_FMT_FLT,
        /** Double				*/
        FM_SAMPLE_FMT_DBL,

        /// <summary>
        /// Takes 5 because the five real formats occupy 0 through 4, so it works as an end marker
        /// for loops or bounds checks and is not a format itself. A new format must go above it, or
        /// the count it gives will be wrong.
        /// </summary>
        FM_SAMPLE_FMT_NB            /**< Number of sample formats. DO NOT USE if linking dynamically */
    };

    /// <summary>
    /// Memory layout of a decoded picture. The fifteen members after NONE take 0 through 14 by
    /// position, explicit values from 15 to 54 pin the middle stretch, and the last members return
    /// to counting.
    /// </summary>
    public enum PixelFormat
    {
        /// <summary>
        /// At -1, matching the sample-format NONE. default(PixelFormat) is 0, which is YUV420P, not
        /// this member.
        /// </summary>
        FM_PIX_FMT_NONE= -1,        //< used for type-completeness C# (-1 if unknown)
        FM_PIX_FMT_YUV420P,		///< planar YUV 4:2:0, 12bpp, (1 Cr & Cb sample per 2x2 Y samples)
        FM_PIX_FMT_YUYV422,		///< packed YUV 4:2:2, 16bpp, Y0 Cb Y1 Cr
        FM_PIX_FMT_RGB24,			///< packed RGB 8:8:8, 24bpp, RGBRGB...
        FM_PIX_FMT_BGR24,			///< packed RGB 8:8:8, 24bpp, BGRBGR...
        FM_PIX_FMT_YUV422P,		///< planar YUV 4:2:2, 16bpp, (1 Cr & Cb sample per 2x1 Y samples)
        FM_PIX_FMT_YUV444P,		///< planar YUV 4:4:4, 24bpp, (1 Cr & Cb sample per 1x1 Y samples)
        FM_PIX_FMT_YUV410P,		///< planar YUV 4:1:0,  9bpp, (1 Cr & Cb sample per 4x4 Y samples)
        FM_PIX_FMT_YUV411P,		///< planar YUV 4:1:1, 12bpp, (1 Cr & Cb sample per 4x1 Y samples)
        FM_PIX_FMT_GRAY8,			///<        Y        ,  8bpp
        FM_PIX_FMT_MONOWHITE,		///<        Y        ,  1bpp, 0 is white, 1 is black
        FM_PIX_FMT_MONOBLACK,		///<        Y        ,  1bpp, 0 is black, 1 is white
        FM_PIX_FMT_PAL8,			///< 8 bit with PIX_FMT_RGB32 palette
        FM_PIX_FMT_YUVJ420P,		///< planar YUV 4:2:0, 12bpp, full scale (jpeg)
        FM_PIX_FMT_YUVJ422P,		///< planar YUV 4:2:2, 16bpp, full scale (jpeg)
        /// <summary>
        /// Reaches 14 by counting, which is why the next member can be pinned at 15 with no gap or
        /// overlap. An implicit member added above this line would push this one to 15, and C#
        /// allows two enum names to share that value.
        /// </summary>
        FM_PIX_FMT_YUVJ444P,		///< planar YUV 4:4:4, 24bpp, full scale (jpeg)

        /// <summary>
        /// From here on the values are written out, so members in this stretch can be moved in
        /// source without changing their numbers. Each new member needs its own unused value.
        /// </summary>
        FM_PIX_FMT_XVMC_MPEG2_MC = 15,///< XVideo Motion Acceleration via common packet passing(xvmc_render.h)
        FM_PIX_FMT_XVMC_MPEG2_IDCT = 16,
        FM_PIX_FMT_UYVY422 = 17,		///< packed YUV 4:2:2, 16bpp, Cb Y0 Cr Y1
        FM_PIX_FMT_UYYVYY411 = 18,	///< packed YUV 4:1:1, 12bpp, Cb Y0 Y1 Cr Y2 Y3
        FM_PIX_FMT_BGR8 = 19,		///< packed RGB 3:3:2,  8bpp, (msb)2B 3G 3R(lsb)
        FM_PIX_FMT_BGR4 = 20,		///< packed RGB 1:2:1 bitstream,  4bpp, (msb)1B 2G 1R(lsb), a byte contains two pixels, the first pixel in the byte is the one composed by the 4 msb bits
        FM_PIX_FMT_BGR4_BYTE = 21,	///< packed RGB 1:2:1,  8bpp, (msb)1B 2G 1R(lsb)
        FM_PIX_FMT_RGB8 = 22,		///< packed RGB 3:3:2,  8bpp, (msb)2R 3G 3B(lsb)
        FM_PIX_FMT_RGB4 = 23,		///< packed RGB 1:2:1 bitstream,  4bpp, (msb)1R 2G 1B(lsb), a byte contains two pixels, the first pixel in the byte is the one composed by the 4 msb bits
        FM_PIX_FMT_RGB4_BYTE = 24,	///< packed RGB 1:2:1,  8bpp, (msb)1R 2G 1B(lsb)
        FM_PIX_FMT_NV12 = 25,		///< planar YUV 4:2:0, 12bpp, 1 plane for Y and 1 for UV
        FM_PIX_FMT_NV21 = 26,		///< as above, but U and V bytes are swapped

        FM_PIX_FMT_ARGB = 27,		///< packed ARGB 8:8:8:8, 32bpp, ARGBARGB...
        FM_PIX_FMT_RGBA = 28,		///< packed RGBA 8:8:8:8, 32bpp, RGBARGBA...
        FM_PIX_FMT_ABGR = 29,		///< packed ABGR 8:8:8:8, 32bpp, ABGRABGR...
        FM_PIX_FMT_BGRA = 30,		///< packed BGRA 8:8:8:8, 32bpp, BGRABGRA...

        FM_PIX_FMT_GRAY16BE = 31,	///<        Y        , 16bpp, big-endian
        FM_PIX_FMT_GRAY16LE = 32,	///<        Y        , 16bpp, little-endian
        FM_PIX_FMT_YUV440P = 33,	///< planar YUV 4:4:0 (1 Cr & Cb sample per 1x2 Y samples)
        FM_PIX_FMT_YUVJ440P = 34,	///< planar YUV 4:4:0 full scale (jpeg)
        FM_PIX_FMT_YUVA420P = 35,	///< planar YUV 4:2:0, 20bpp, (1 Cr & Cb sample per 2x2 Y & A samples)
        FM_PIX_FMT_VDPAU_H264 = 36,///< H.264 HW decoding with VDPAU, data[0] contains a vdpau_render_state struct which contains the bitstream of the slices as well as various fields extracted from headers
        FM_PIX_FMT_VDPAU_MPEG1 = 37,///< MPEG-1 HW decoding with VDPAU, data[0] contains a vdpau_render_state struct which contains the bitstream of the slices as well as various fields extracted from headers
        FM_PIX_FMT_VDPAU_MPEG2 = 38,///< MPEG-2 HW decoding with VDPAU, data[0] contains a vdpau_render_state struct which contains the bitstream of the slices as well as various fields extracted from headers
        FM_PIX_FMT_VDPAU_WMV3 = 39, ///< WMV3 HW decoding with VDPAU, data[0] contains a vdpau_render_state struct which contains the bitstream of the slices as well as various fields extracted from headers
        FM_PIX_FMT_VDPAU_VC1 = 40,  ///< VC-1 HW decoding with VDPAU, data[0] contains a vdpau_render_state struct which contains the bitstream of the slices as well as various fields extracted from headers
        FM_PIX_FMT_RGB48BE = 41,   ///< packed RGB 16:16:16, 48bpp, 16R, 16G, 16B, the 2-byte value for each R/G/B component is stored as big-endian
        FM_PIX_FMT_RGB48LE = 42,   ///< packed RGB 16:16:16, 48bpp, 16R, 16G, 16B, the 2-byte value for each R/G/B component is stored as little-endian

        FM_PIX_FMT_RGB565BE = 43,  ///< packed RGB 5:6:5, 16bpp, (msb)   5R 6G 5B(lsb), big-endian
        FM_PIX_FMT_RGB565LE = 44,  ///< packed RGB 5:6:5, 16bpp, (msb)   5R 6G 5B(lsb), little-endian
        FM_PIX_FMT_RGB555BE = 45,  ///< packed RGB 5:5:5, 16bpp, (msb)1A 5R 5G 5B(lsb), big-endian, most significant bit to 0
        FM_PIX_FMT_RGB555LE = 46,  ///< packed RGB 5:5:5, 16bpp, (msb)1A 5R 5G 5B(lsb), little-endian, most significant bit to 0

        FM_PIX_FMT_BGR565BE = 47,  ///< packed BGR 5:6:5, 16bpp, (msb)   5B 6G 5R(lsb), big-endian
        FM_PIX_FMT_BGR565LE = 48,  ///< packed BGR 5:6:5, 16bpp, (msb)   5B 6G 5R(lsb), little-endian
        FM_PIX_FMT_BGR555BE = 49,  ///< packed BGR 5:5:5, 16bpp, (msb)1A 5B 5G 5R(lsb), big-endian, most significant bit to 1
        FM_PIX_FMT_BGR555LE = 50,  ///< packed BGR 5:5:5, 16bpp, (msb)1A 5B 5G 5R(lsb), little-endian, most significant bit to 1

        FM_PIX_FMT_VAAPI_MOCO = 51, ///< HW acceleration through VA API at motion compensation entry-point, Picture.data[2] contains a vaapi_render_state struct which contains macroblocks as well as various fields extracted from headers
        FM_PIX_FMT_VAAPI_IDCT = 52, ///< HW acceleration through VA API at IDCT entry-point, Picture.data[2] contains a vaapi_render_state struct which contains fields extracted from headers
        FM_PIX_FMT_VAAPI_VLD = 53,  ///< HW acceleration through VA API at VLD entry-point, Picture.data[2] contains a vaapi_render_state struct which contains the bitstream of the slices as well as various fields extracted from headers

        /// <summary>
        /// The explicit 54 restarts the counting: YUV420PBE is 55, YUV422PLE 56, YUV422PBE 57,
        /// YUV444PLE 58 and YUV444PBE 59.
        /// </summary>
        FM_PIX_FMT_YUV420PLE = 54,   ///< planar YUV 4:2:0, 12bpp, (1 Cr & Cb sample per 2x2 Y samples), little-endian
        FM_PIX_FMT_YUV420PBE,   ///< planar YUV 4:2:0, 12bpp, (1 Cr & Cb sample per 2x2 Y samples), big-endian
        FM_PIX_FMT_YUV422PLE,   ///< planar YUV 4:2:2, 16bpp, (1 Cr & Cb sample per 2x1 Y samples), little-endian
        FM_PIX_FMT_YUV422PBE,   ///< planar YUV 4:2:2, 16bpp, (1 Cr & Cb sample per 2x1 Y samples), big-endian
        FM_PIX_FMT_YUV444PLE,   ///< planar YUV 4:4:4, 24bpp, (1 Cr & Cb sample per 1x1 Y samples), little-endian
        FM_PIX_FMT_YUV444PBE,   ///< planar YUV 4:4:4, 24bpp, (1 Cr & Cb sample per 1x1 Y samples), big-endian
        /// <summary>
        /// Takes 60, one past the last format. Because the explicit values 15 to 54 leave no gap,
        /// it equals the number of formats from 0 to 59.
        /// </summary>
        FM_PIX_FMT_NB
    };

    /// <summary>
    /// Codecs numbered in blocks: video from 1 upward, PCM at 0x10000, ADPCM at 0x11000, AMR at
    /// 0x12000, RealAudio at 0x13000, DPCM at 0x14000, other audio at 0x15000, subtitles at
    /// 0x17000, attachments at 0x18000, then two single entries at 0x19000 and 0x20000. Inside a
    /// block each member is one above the one before it. A member inserted mid-block renumbers
    /// every later member of that block and leaves the other blocks unchanged.
    /// </summary>
    public enum CodecID
    {
        /// <summary>
        /// Zero, so default(CodecID) reads as this member, unlike the two format enums, whose zero
        /// is a real format.
        /// </summary>
        FM_CODEC_ID_NONE,

        /* video codecs */
        FM_CODEC_ID_MPEG1VIDEO,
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
        /// Counting from MPEG1VIDEO at 1, this member is 28.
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
        /// Last video entry, at value 148, far below the PCM base of 0x10000 (65536), so the video
        /// block can grow without running into the audio values.
        /// </summary>
        FM_CODEC_ID_ANSI,

        /* various PCM "codecs" */
        FM_CODEC_ID_PCM_S16LE = 0x10000,
        /// <summary>
        /// The PCM block starts with S16LE at 0x10000, so this member is 0x10001 and BLURAY at the
        /// end of the block is 0x10018.
        /// </summary>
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
        /// <summary>
        /// ADPCM counts up from IMA_QT at 0x11000, giving 0x11001 here.
        /// </summary>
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
        /// <summary>
        /// AMR_NB is 0x12000, so this member is 0x12001.
        /// </summary>
        FM_CODEC_ID_AMR_WB,

        /* RealAudio codecs*/
        FM_CODEC_ID_RA_144 = 0x13000,
        /// <summary>
        /// RA_144 is 0x13000, so this member is 0x13001.
        /// </summary>
        FM_CODEC_ID_RA_288,

        /* various DPCM codecs */
        FM_CODEC_ID_ROQ_DPCM = 0x14000,
        /// <summary>
        /// ROQ_DPCM is 0x14000, so this member is 0x14001.
        /// </summary>
        FM_CODEC_ID_INTERPLAY_DPCM,
        FM_CODEC_ID_XAN_DPCM,
        FM_CODEC_ID_SOL_DPCM,

        /* audio codecs */
        FM_CODEC_ID_MP2 = 0x15000,
        /// <summary>
        /// One above MP2, so this member is 0x15001 and AAC follows at 0x15002.
        /// </summary>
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
        /// <summary>
        /// Last audio entry, at 0x15033, which is 51 above MP2. The next base, 0x17000, leaves the
        /// range 0x16000 to 0x16FFF unused.
        /// </summary>
        FM_CODEC_ID_BINKAUDIO_DCT,

        /* subtitle codecs */
        FM_CODEC_ID_DVD_SUBTITLE = 0x17000,
        /// <summary>
        /// DVD_SUBTITLE opens this block at 0x17000, so this member is 0x17001 and SRT is 0x17008.
        /// </summary>
        FM_CODEC_ID_DVB_SUBTITLE,
        FM_CODEC_ID_TEXT, ///< raw UTF-8 text
        FM_CODEC_ID_XSUB,
        FM_CODEC_ID_SSA,
        FM_CODEC_ID_MOV_TEXT,
        FM_CODEC_ID_HDMV_PGS_SUBTITLE,
        FM_CODEC_ID_DVB_TELETEXT,
        FM_CODEC_ID_SRT,

        /* other specific kind of codecs (generally used for attachments) */
        FM_CODEC_ID_TTF = 0x18000,

        /// <summary>
        /// Stands alone at 0x19000 with no members counted after it.
        /// </summary>
        FM_CODEC_ID_PROBE = 0x19000,

        FM_CODEC_ID_MPEG2TS = 0x20000 /**< _FAKE_ codec to indicate a raw MPEG-2 TS
                                     * stream (only used by libavformat) */
    };

}
