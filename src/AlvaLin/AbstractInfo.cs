/*
 * Defines the shared base for parsed media descriptions: source URL, redirect URL, site, title,
 * thumbnail and video ID, plus abstract hooks for visiting, URL type and multi-video capability.
 * The XmlInclude list lets an XmlSerializer built for this base type read and write the listed
 * subclasses.
 */
#region

using System;
using System.Xml.Serialization;

#endregion

namespace AlvaLin
{
    [Serializable]
    [XmlInclude(typeof(ListListVideoInfo))]
    [XmlInclude(typeof(SingleVideoInfo))]
    [XmlInclude(typeof(FullEpisodeInfo))]
    [XmlInclude(typeof(ListVideoInfo))]
    [XmlInclude(typeof(UserChannelInfo))]
    public abstract class AbstractInfo
    {
        #region Properties

        public string m_url;

        public string m_redirectUrl;

        public SiteID m_siteID;

        public string m_title;

        public string m_thumbnail;

        public string m_videoID;

        #endregion

        #region Constructors And Destructors

        protected AbstractInfo()
        {
        }

        #endregion

        #region Public Methods And Operators

        public abstract bool CanHasManyDifferentVideos();

        /// <summary>
        /// Copies only these six base fields into the target, and subclass data is left untouched,
        /// so a SingleVideoInfo needs its own CopyTo overload.
        /// </summary>
        public void CopyTo(AbstractInfo info)
        {
            info.m_url = m_url;
            info.m_redirectUrl = m_redirectUrl;
            info.m_siteID = m_siteID;
            info.m_title = m_title;
            info.m_thumbnail = m_thumbnail;
            info.m_videoID = m_videoID;
        }

        public abstract string GetUrlType();

        public abstract void Visit(IInfoVisitor visitor);

        #endregion
    }
}
