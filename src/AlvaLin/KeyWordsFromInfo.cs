/*
 * Gathers keyword strings from every single video reachable from the info object it visits. It
 * descends through lists, lists of lists and full episodes, while user channels add nothing.
 * Keywords pile up across all visits in visit order, and duplicates are kept.
 */
using System.Collections.Generic;

namespace AlvaLin
{
    public class KeyWordsFromInfo: IInfoVisitor
    {
        List<string> keywords = new List<string>();

        public bool HasKeywords()
        {
            return keywords.Count > 0;
        }

        /// <summary>
        /// Returns the live internal list rather than a copy, so later visits keep changing what
        /// the caller holds.
        /// </summary>
        public List<string> Keywords()
        {
            return keywords;
        }

        #region IInfoVisitor implementation

        public void Visit(ListVideoInfo info)
        {
            foreach (SingleVideoInfo video in info.m_videoInfo)
                video.Visit(this);
        }

        public void Visit(ListListVideoInfo info)
        {
            if (info.m_listInfo != null)
                foreach (ListVideoInfo list in info.m_listInfo)
                    list.Visit(this);
        }

        /// <summary>
        /// Channel info has no keywords to add, so this stays empty.
        /// </summary>
        public void Visit(UserChannelInfo info)
        {

        }

        public void Visit(SingleVideoInfo info)
        {
            // Videos with a null keyword list are skipped rather than adding anything.
            if (info.Keywords != null)
                keywords.AddRange(info.Keywords);
        }

        public void Visit(FullEpisodeInfo info)
        {
            if (info.m_videoInfo != null)
                foreach (SingleVideoInfo video in info.m_videoInfo)
                    video.Visit(this);
        }

        #endregion

    }

}
