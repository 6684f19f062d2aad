using System.Linq;

namespace FMMediaFormatsLib
{
    // pseudo-enum for pixels formats
    // begin equal to avcodec.h (ffmpeg library)
    // so never change order or values except if ffmpeg library is updated
    public enum FM_PixelFormat
    { 
        /// <summary>
        /// Starting at -1 makes the first real format 0 and keeps NONE outside the valid range.
        /// </summary>
        FM_PIX_FMT_NONE = -1,
        /// <summary>
        /// Value 0. Each following implicit member adds one.
        /// </summary>
        FM_PIX_FMT_YUV420P,   ///< planar YUV 4:2:0, 12bpp, (1 Cr & Cb sample per 2x2 Y samples)
        FM_PIX_FMT_YUYV422,   ///< packed YUV 4:2:2, 16bpp, Y0 Cb Y1 Cr
        FM_PIX_FMT_RGB24,     ///< packed RGB 8:8:8, 24bpp, RGBRGB...
        FM_PIX_FMT_BGR24,     ///< packed RGB 8:8:8, 24bpp, BGRBGR...
        FM_PIX_FMT_YUV422P,   ///< planar YUV 4:2:2, 16bpp, (1 Cr & Cb sample per 2x1 Y samples)
        FM_PIX_FMT_YUV444P,   ///< planar YUV 4:4:4, 24bpp, (1 Cr & Cb sample per 1x1 Y samples)
        FM_PIX_FMT_YUV410P,   ///< planar YUV 4:1:0,  9bpp, (1 Cr & Cb sample per 4x4 Y samples)
        FM_PIX_FMT_YUV411P,   ///< planar YUV 4:1:1, 12bpp, (1 Cr & Cb sample per 4x1 Y samples)
        FM_PIX_FMT_GRAY8,     ///<        Y        ,  8bpp
        FM_PIX_FMT_MONOWHITE, ///<        Y        ,  1bpp, 0 is white, 1 is black, in each byte pixels are ordered from the msb to the lsb
        FM_PIX_FMT_MONOBLACK, ///<        Y        ,  1bpp, 0 is black, 1 is white, in each byte pixels are ordered from the msb to the lsb
        /// <summary>
        /// Value 11.
        /// </summary>
        FM_PIX_FMT_PAL8,      ///< 8 bit with FM_PIX_FMT_RGB32 palette
        FM_PIX_FMT_YUVJ420P,  ///< planar YUV 4:2:0, 12bpp, full scale (JPEG), deprecated in favor of FM_PIX_FMT_YUV420P and setting color_range
        FM_PIX_FMT_YUVJ422P,  ///< planar YUV 4:2:2, 16bpp, full scale (JPEG), deprecated in favor of FM_PIX_FMT_YUV422P and setting color_range
        FM_PIX_FMT_YUVJ444P,  ///< planar YUV 4:4:4, 24bpp, full scale (JPEG), deprecated in favor of FM_PIX_FMT_YUV444P and setting color_range
        FM_PIX_FMT_XVMC_MPEG2_MC,///< XVideo Motion Acceleration via common packet passing
        FM_PIX_FMT_XVMC_MPEG2_IDCT,
        FM_PIX_FMT_UYVY422,   ///< packed YUV 4:2:2, 16bpp, Cb Y0 Cr Y1
        FM_PIX_FMT_UYYVYY411, ///< packed YUV 4:1:1, 12bpp, Cb Y0 Y1 Cr Y2 Y3
        FM_PIX_FMT_BGR8,      ///< packed RGB 3:3:2,  8bpp, (msb)2B 3G 3R(lsb)
        FM_PIX_FMT_BGR4,      ///< packed RGB 1:2:1 bitstream,  4bpp, (msb)1B 2G 1R(lsb), a byte contains two pixels, the first pixel in the byte is the one composed by the 4 msb bits
        FM_PIX_FMT_BGR4_BYTE, ///< packed RGB 1:2:1,  8bpp, (msb)1B 2G 1R(lsb)
        FM_PIX_FMT_RGB8,      ///< packed RGB 3:3:2,  8bpp, (msb)2R 3G 3B(lsb)
        FM_PIX_FMT_RGB4,      ///< packed RGB 1:2:1 bitstream,  4bpp, (msb)1R 2G 1B(lsb), a byte contains two pixels, the first pixel in the byte is the one composed by the 4 msb bits
        FM_PIX_FMT_RGB4_BYTE, ///< packed RGB 1:2:1,  8bpp, (msb)1R 2G 1B(lsb)
        FM_PIX_FMT_NV12,      ///< planar YUV 4:2:0, 12bpp, 1 plane for Y and 1 plane for the UV components, which are interleaved (first byte U and the following byte V)
        FM_PIX_FMT_NV21,      ///< as above, but U and V bytes are swapped
        FM_PIX_FMT_ARGB,      ///< packed ARGB 8:8:8:8, 32bpp, ARGBARGB...
        FM_PIX_FMT_RGBA,      ///< packed RGBA 8:8:8:8, 32bpp, RGBARGBA...
        FM_PIX_FMT_ABGR,      ///< packed ABGR 8:8:8:8, 32bpp, ABGRABGR...
        FM_PIX_FMT_BGRA,      ///< packed BGRA 8:8:8:8, 32bpp, BGRABGRA...
        FM_PIX_FMT_GRAY16BE,  ///<        Y        , 16bpp, big-endian
        FM_PIX_FMT_GRAY16LE,  ///<        Y        , 16bpp, little-endian
        FM_PIX_FMT_YUV440P,   ///< planar YUV 4:4:0 (1 Cr & Cb sample per 1x2 Y samples)
        FM_PIX_FMT_YUVJ440P,  ///< planar YUV 4:4:0 full scale (JPEG), deprecated in favor of FM_PIX_FMT_YUV440P and setting color_range
        FM_PIX_FMT_YUVA420P,  ///< planar YUV 4:2:0, 20bpp, (1 Cr & Cb sample per 2x2 Y & A samples)
        /// <summary>
        /// The VDPAU formats take values 36 to 40, as counted from YUV420P at 0.
        /// </summary>
        FM_PIX_FMT_VDPAU_H264,///< H.264 HW decoding with VDPAU, data[0] contains a vdpau_render_state struct which contains the bitstream of the slices as well as various fields extracted from headers
        FM_PIX_FMT_VDPAU_MPEG1,///< MPEG-1 HW decoding with VDPAU, data[0] contains a vdpau_render_state struct which contains the bitstream of the slices as well as various fields extracted from headers
        FM_PIX_FMT_VDPAU_MPEG2,///< MPEG-2 HW decoding with VDPAU, data[0] contains a vdpau_render_state struct which contains the bitstream of the slices as well as various fields extracted from headers
        FM_PIX_FMT_VDPAU_WMV3,///< WMV3 HW decoding with VDPAU, data[0] contains a vdpau_render_state struct which contains the bitstream of the slices as well as various fields extracted from headers
        FM_PIX_FMT_VDPAU_VC1, ///< VC-1 HW decoding with VDPAU, data[0] contains a vdpau_render_state struct which contains the bitstream of the slices as well as various fields extracted from headers
        FM_PIX_FMT_RGB48BE,   ///< packed RGB 16:16:16, 48bpp, 16R, 16G, 16B, the 2-byte value for each R/G/B component is stored as big-endian
        /// <summary>
        /// Counted implicitly, this is 42. The explicit 43 on the next line continues that count,
        /// so adding an implicit line above would make two names share a value.
        /// </summary>
        FM_PIX_FMT_RGB48LE,   ///< packed RGB 16:16:16, 48bpp, 16R, 16G, 16B, the 2-byte value for each R/G/B component is stored as little-endian
        /// <summary>
        /// From here on the values are written out. They must stay equal to the implicit count
        /// above.
        /// </summary>
        FM_PIX_FMT_RGB565BE=	43,
        FM_PIX_FMT_RGB565LE=	44,
        FM_PIX_FMT_RGB555BE=	45, ///< packed RGB 5:5:5, 16bpp, (msb)1A 5R 5G 5B(lsb), big-endian, most significant bit to 0
        FM_PIX_FMT_RGB555LE=	46, ///< packed RGB 5:5:5, 16bpp, (msb)1A 5R 5G 5B(lsb), little-endian, most significant bit to 0
        FM_PIX_FMT_BGR565BE=	47,
        FM_PIX_FMT_BGR565LE=	48,
        FM_PIX_FMT_BGR555BE=	49, ///< packed BGR 5:5:5, 16bpp, (msb)1A 5B 5G 5R(lsb), big-endian, most significant bit to 1
        FM_PIX_FMT_BGR555LE=	50,	///< packed BGR 5:5:5, 16bpp, (msb)1A 5B 5G 5R(lsb), little-endian, most significant bit to 1
        FM_PIX_FMT_VAAPI_MOCO=	51, ///< HW acceleration through VA API at motion compensation entry-point, Picture.data[3] contains a vaapi_render_state struct which contains macroblocks as well as various fields extracted from headers
        FM_PIX_FMT_VAAPI_IDCT=	52, ///< HW acceleration through VA API at IDCT entry-point, Picture.data[3] contains a vaapi_render_state struct which contains fields extracted from headers
        FM_PIX_FMT_VAAPI_VLD =	53, ///< HW acceleration through VA API at VLD entry-point, Picture.data[3] contains a vaapi_render_state struct which contains the bitstream of the slices as well as various fields extracted from headers
        /// <summary>
        /// Little- and big-endian variants alternate in pairs, 54 to 59.
        /// </summary>
        FM_PIX_FMT_YUV420PLE=	54,
        FM_PIX_FMT_YUV420PBE=	55,
        FM_PIX_FMT_YUV422PLE=	56,
        FM_PIX_FMT_YUV422PBE=	57,
        FM_PIX_FMT_YUV444PLE=	58,
        FM_PIX_FMT_YUV444PBE=	59,

        /// <summary>
        /// Equals the last real value, 59, plus one. It is not a format, and it bounds arrays
        /// indexed by format.
        /// </summary>
        FM_PIX_FMT_NB=	60 ///< number of pixel formats, DO NOT USE THIS if you want to link with shared libav* because the number of formats might differ between versions
    }
}
