/*
 * Detection modes passed to IDetector.Open, numbered 0 to 3 by position.
 */
namespace AlvaLin
{
    public enum DetectMode
    {
        NORMAL,
        FFMPEG,
        AUTO,
        DONTUSE,
    };
}
