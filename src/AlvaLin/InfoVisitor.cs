/*
 * Transport protocol codes and two visitor contracts. IInfoVisitor has one Visit overload per
 * video-info type and IQualityInfoVisitor has one per quality-info type, and C# picks the overload
 * from the argument's static type.
 */
namespace AlvaLin
{
    public enum Protocol
    {
        UNKNOWN,
        HTTP,
        RTMP
    }
    public interface IInfoVisitor
    {
        void Visit(SingleVideoInfo info);
        void Visit(ListVideoInfo info);
        void Visit(ListListVideoInfo info);
        void Visit(UserChannelInfo info);
        void Visit(FullEpisodeInfo info);
    }

    public interface IQualityInfoVisitor
    {
        void Visit(YouTubeQualityInfo youTubeQualityInfo);
        void Visit(QualityInfo qualityInfo);
    }
}
