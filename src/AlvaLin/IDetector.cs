/*
 * Detector contract: Open takes one SingleVideoInfo and a DetectMode, and isCompleted and Error
 * expose its state.
 */
namespace AlvaLin
{
    public interface IDetector
    {

        uint Error
        {
            get;
        }

        bool isCompleted
        {
            get;
        }

        bool Open(SingleVideoInfo info, DetectMode level);
    }
}
