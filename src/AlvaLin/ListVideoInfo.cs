/*
 * Holds a play list's videos in a public list and answers, like other infos, whether many
 * different videos may follow, its address type (none) and which visitor overload handles it.
 */
#region

using System.Collections.Generic;

#endregion

namespace AlvaLin
{
    /// <summary>
    /// Play list whose videos are SingleVideoInfo records held in m_videoInfo.
    /// </summary>
    public class ListVideoInfo : AbstractInfo
    {
        /// <summary>
        /// Starts empty; callers add the list's videos here.
        /// </summary>
        public List<SingleVideoInfo> m_videoInfo = new List<SingleVideoInfo>();

        public ListVideoInfo()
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
            // Resolves to the visitor's ListVideoInfo overload.
            visitor.Visit(this);
        }
    }
}
