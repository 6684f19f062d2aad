/*
 * Interface with one method that takes and returns an AlvaLin.QualityInfo.
 */
namespace Interface
{
    public interface IBinder
    {
        AlvaLin.QualityInfo GetAudioInfoByVideo(AlvaLin.QualityInfo info);
    }
}
