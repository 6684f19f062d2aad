using System.Collections.Generic;

namespace AlvaLin
{
    public class KeyWordsFromInfo: IInfoVisitor
    {
        List<string> keywords = new List<string>();

        /// <summary>
        /// False until a keyword has been added to the list.
        /// </summary>
        public bool HasKeywords()
        {
            return keywords.Count > 0;
        }

        /// <summary>
        /// Returns the internal list itself, not a copy, so caller changes alter this collector.
        /// </summary>
        public List<string> Keywords()
        {
            return keywords;
        }

        #region IInfoVisitor implementation

        public void Visit(ListVideoInfo info)
        {

        }

        public void Visit(ListListVideoInfo info)
        {

        }

        public void Visit(UserChannelInfo info)
        {

        }

        public void Visit(SingleVideoInfo info)
        {
        }

        public void Visit(FullEpisodeInfo info)
        {

        }

        #endregion

    }

}
