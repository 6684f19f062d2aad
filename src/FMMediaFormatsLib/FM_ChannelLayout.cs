/*
 * Audio channel layouts as bit masks. Each composite layout ORs a smaller layout with extra
 * single-bit values, so it keeps every bit of the layout it builds on. STEREO_DOWNMIX, at
 * 0x60000000, shares no bit with any other layout.
 */
namespace FMMediaFormatsLib
{
    public enum FM_ChannelLayout
    {
        FM_CH_LAYOUT_UNKNOWN      = 0,
        FM_CH_LAYOUT_MONO         = 0x00000004,
        FM_CH_LAYOUT_STEREO       = 0x00000003,
        FM_CH_LAYOUT_2_1          = (FM_CH_LAYOUT_STEREO|0x00000100),
        FM_CH_LAYOUT_SURROUND     = (FM_CH_LAYOUT_STEREO|FM_CH_LAYOUT_MONO),
        FM_CH_LAYOUT_4POINT0      = (FM_CH_LAYOUT_SURROUND|0x00000100),
        FM_CH_LAYOUT_2_2          = (FM_CH_LAYOUT_STEREO|0x00000200|0x00000400),
        FM_CH_LAYOUT_QUAD         = (FM_CH_LAYOUT_STEREO|0x00000010|0x00000020),
        FM_CH_LAYOUT_5POINT0      = (FM_CH_LAYOUT_SURROUND|0x00000200|0x00000400),
        FM_CH_LAYOUT_5POINT0_BACK = (FM_CH_LAYOUT_SURROUND|0x00000010|0x00000020),
        /// <summary>
        /// SURROUND is 0x3|0x4 = 0x7, and 5POINT0 adds 0x200 and 0x400 to give 0x607. This member
        /// then adds 0x8, giving 0x60F.
        /// </summary>
        FM_CH_LAYOUT_5POINT1      = (FM_CH_LAYOUT_5POINT0|0x00000008),
        FM_CH_LAYOUT_5POINT1_BACK = (FM_CH_LAYOUT_5POINT0_BACK|0x00000008),
        FM_CH_LAYOUT_7POINT0      = (FM_CH_LAYOUT_5POINT0|0x00000010|0x00000020),
        FM_CH_LAYOUT_7POINT1      = (FM_CH_LAYOUT_5POINT1|0x00000010|0x00000020),
        FM_CH_LAYOUT_7POINT1_WIDE = (FM_CH_LAYOUT_5POINT1_BACK|0x00000040|0x00000080),
        FM_CH_LAYOUT_STEREO_DOWNMIX = 0x60000000
    };
}
