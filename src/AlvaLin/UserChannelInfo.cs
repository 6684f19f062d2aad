/*
 * Stands for a user's channel: it answers that many different videos may follow, gives no address
 * type, and hands itself to the visitor's matching overload.
 */
namespace AlvaLin
{
    /// <summary>
    /// The videos of one user's channel.
    /// </summary>
    public class UserChannelInfo : AbstractInfo
    {
        public UserChannelInfo()
        {
        }

        public override bool CanHasManyDifferentVideos()
        {
            return true;
        }

        public override string GetUrlType()
        {
            return null;
        }

        public override void Visit(IInfoVisitor visitor)
        {
            visitor.Visit(this);
        }
    }
}
