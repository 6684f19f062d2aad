/*
 * Lists border drawing styles; None comes first, so it has the value zero and is the default for
 * an unassigned field of this type.
 */
namespace ZenreNix.SliderBar
{
    public enum MACBorderStyle
    {
        None,
        Dashed,
        Dotted,
        Inset,
        Outset,
        Solid,
        Adjust,
        Bump,
        Etched,
        Flat,
        Raised,
        RaisedInner,
        RaisedOuter,
        Sunken,
        SunkenInner,
        SunkenOuter,
    }
}
