/*
 * Describes one video and its downloadable variants: each QualityInfo added through
 * AddVideoLinkInfo or the URL constructor goes into a lazily created list exposed as VideoLink.
 * Site parsers fill the metadata fields, and CopyTo duplicates them into another instance.
 * Keywords, description and preview bitmap are excluded from XML and binary serialization.
 */
#region

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Xml.Serialization;

#endregion

namespace AlvaLin
{
    public class SingleVideoInfo : AbstractInfo
    {
        #region Constructors And Destructors

        public SingleVideoInfo()
        {
        }

        /// <summary>
        /// Sets only the URL and seeds the link list with the given quality, so all other metadata
        /// keeps its default values.
        /// </summary>
        public SingleVideoInfo(string url, QualityInfo quality)
        {
            m_url = url;
            AddVideoLinkInfo(quality);
        }

        #endregion

        #region Public Methods And Operators

        /// <summary>
        /// Creates the list on first use, so VideoLink stays null until a link is added; duplicates
        /// are not filtered here.
        /// </summary>
        public void AddVideoLinkInfo(QualityInfo info)
        {
            if (m_videoLink == null)
                m_videoLink = new List<QualityInfo>();
            m_videoLink.Add(info);
        }

        public override bool CanHasManyDifferentVideos()
        {
            return true;
        }

        /// <summary>
        /// This overloads rather than overrides the base CopyTo, so it runs only when the argument
        /// is typed as SingleVideoInfo. The link list is a new list holding the same QualityInfo
        /// objects, while Keywords and PreviewBitmap remain shared references.
        /// </summary>
        public void CopyTo(SingleVideoInfo singleVideoInfo)
        {
            base.CopyTo(singleVideoInfo);
            singleVideoInfo.m_videoLink = m_videoLink == null ? null : new List<QualityInfo>(m_videoLink);
            singleVideoInfo.AllowEmbed = AllowEmbed;
            singleVideoInfo.canUseFFMpegDetect = canUseFFMpegDetect;
            singleVideoInfo.IsCopyrightVideo = IsCopyrightVideo;
            singleVideoInfo.Keywords = Keywords;
            singleVideoInfo.m_date = m_date;
            singleVideoInfo.m_description = m_description;
            singleVideoInfo.m_duration = m_duration;
            singleVideoInfo.m_views = m_views;
            singleVideoInfo.PreviewBitmap = PreviewBitmap;
            singleVideoInfo.SourcePage = SourcePage;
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

        #region Properties
        
        private List<QualityInfo> m_videoLink;

        public bool AllowEmbed;

        public bool canUseFFMpegDetect;

        public bool IsCopyrightVideo;

        [NonSerialized]
        [XmlIgnore]
        public List<string> Keywords;

        public DateTime m_date;

        [NonSerialized]
        [XmlIgnore]
        public string m_description;

        public long m_duration;

        public int m_views;

        [NonSerialized]
        [XmlIgnore]
        public Bitmap PreviewBitmap;

        public string SourcePage;

        /// <summary>
        /// Public wrapper that lets XmlSerializer include the private link list.
        /// </summary>
        public List<QualityInfo> VideoLink
        {
            get { return m_videoLink; }
            set { m_videoLink = value; }
        }

        #endregion
    }
}
