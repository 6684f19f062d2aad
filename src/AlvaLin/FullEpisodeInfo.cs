/*
 * Represents an episode made of several single videos held in m_videoInfo; it reports many
 * different videos, gives no URL type, and hands itself to visitors as a FullEpisodeInfo.
 */
#region

using System.Collections.Generic;

#endregion

namespace AlvaLin
{
    public class FullEpisodeInfo : AbstractInfo
    {
        #region Public Methods And Operators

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

        #endregion

        #region Constructors And Destructors

        public FullEpisodeInfo()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Stays null until a caller assigns a list, since nothing here creates it.
        /// </summary>
        public List<SingleVideoInfo> m_videoInfo;

        #endregion
    }
}
