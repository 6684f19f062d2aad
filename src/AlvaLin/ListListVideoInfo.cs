/*
 * Groups several ListVideoInfo lists in m_listInfo, which stays null until assigned; it reports
 * many videos, no URL type, and sends visitors to their ListListVideoInfo overload.
 */
#region

using System.Collections.Generic;

#endregion

namespace AlvaLin
{
    public class ListListVideoInfo : AbstractInfo
    {
        public List<ListVideoInfo> m_listInfo;

        public ListListVideoInfo()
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
