using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;

using AlvaLin;

namespace ValriNo.SupportedSite
{
    public partial class YoukuNet : AbstractSite
    {
        public override SiteID SiteID { get { return SiteID.YOUKU_NET; } }
    }

    public partial class YoukuNet
    {
        private PageData pageData;
        private FullEpisodeInfo episodeInfo;
        private string infoText;
        private YoukuResponse playList;
        private readonly Detector detector;

        /// <summary>
        /// Member names match the play list's keys, so renaming a property does not change the
        /// mapping.
        /// </summary>
        [DataContract]
        private class YoukuResponse
        {
            [DataContract]
            public class VideoData
            {
                [DataContract]
                public class SegmentList
                {
                    [DataContract]
                    public class SegmentInfo
                    {
                        [DataMember(Name = "k")]
                        public string Key { get; set; }

                        /// <summary>
                        /// Seconds and the stream sizes are kept as strings, so they must be parsed
                        /// before any arithmetic.
                        /// </summary>
                        [DataMember(Name = "seconds")]
                        public string Seconds { get; set; }
                    }

                    [DataMember(Name = "flv")]
                    public System.Collections.Generic.IList<SegmentInfo> Flv { get; set; }

                    [DataMember(Name = "mp4")]
                    public System.Collections.Generic.IList<SegmentInfo> Mp4 { get; set; }
                }

                [DataContract]
                public class StreamFileIds2
                {
                    [DataMember(Name = "flv")]
                    public string Flv { get; set; }

                    [DataMember(Name = "mp4")]
                    public string Mp4 { get; set; }
                }

                [DataContract]
                public class StreamSizes2
                {
                    [DataMember(Name = "flv")]
                    public string FlvSize { get; set; }

                    [DataMember(Name = "mp4")]
                    public string Mp4Size { get; set; }
                }

                [DataMember(Name = "seed")]
                public string Seed { get; set; }

                [DataMember(Name = "segs")]
                public SegmentList Segments { get; set; }

                [DataMember(Name = "streamfileids")]
                public StreamFileIds2 StreamFileIds { get; set; }

                [DataMember(Name = "streamsizes")]
                public StreamSizes2 StreamSizes { get; set; }

                // 视频的标题
                [DataMember(Name = "title")]
                public string Title { get; set; }
            }

            [DataMember(Name = "data")]
            public System.Collections.Generic.IList<VideoData> Data { get; set; }
        }

        /// <summary>
        /// A new array is returned on each call, so a caller can change it without affecting other
        /// callers.
        /// </summary>
        private string[] GetFormatNames()
        {
            return new string[] { "flvhd", "mp4hd", "mp4hd2", "mp4hd3" };
        }

        private string[][] formatTable;

        private string[] formatIds;

        private string playListUrl;

        private string pageUrl;

        private SingleVideoInfo[] videoInfos;

        private string[] seeds;

        private string[] fileIds;

        private readonly Regex tagRegex = new Regex(@"s*(?:<|/)(?:div|td)s[^>]yHPSu74dJbf4sVDLpLP(PnV73s3RHE|xpXk7FBSqvQV7|gv8iaA|rown)?(?:\|:|}|/>|\|}ps*|\|<|/)", RegexOptions.Compiled);

        private void SetPageUrl(string url)
        {
            pageUrl = url;
            playListUrl = "http://[:http://player.html5.youku.com/player/getFlvPath/sid/_00/st/册丰语]/sid/_00/st/册丰语";

            // Without "id_" in the address, playListUrl keeps its base value and nothing is
            // appended.
            int dIx = url.LastIndexOf("id_");
            if (dIx < 0) return;
            // Appends everything after "id_", including any ".html" suffix or query; for a
            // "/v_show/id_" address, the ".html" and what follows it are taken off again.
            playListUrl += url.Substring(dIx + 3);
            int subl = url.IndexOf("/v_show/id_");
            if (subl == dIx - 8)
            {
                subl = url.IndexOf(".html", subl);
                if (subl < 0) subl = url.Length;
                playListUrl = playListUrl.Remove(playListUrl.Length - (url.Length - subl));
            }
        }

        /// <summary>
        /// The order matters: ReadPlayList fetches from playListUrl, which SetPageUrl builds, and
        /// both Build steps read playList. The result is whatever BestPossibleQuality holds after
        /// them.
        /// </summary>
        public override AbstractInfo Parse(PageData page)
        {
            this.InitializeFormats();
            this.SetPageUrl(page.Url);

            playList = this.ReadPlayList();

            this.BuildQualities();
            this.BuildSegments();

            return this.BestPossibleQuality;
        }

        private void AdjustCdnUrl()
        {
            // Assumes seeds holds at least one entry; an empty array throws here.
            int vIx = seeds[0].IndexOf("&vid=");
            if (vIx >= 0)
            {
                vIx = seeds[0].IndexOf('&', vIx + 5);
                if (vIx >= 0)
                {
                    playListUrl = "http://v.youku.com" + seeds[0].Substring(vIx);
                }
            }
        }

        private void SetFallbackQuality()
        {
            // Uses the flvhd format with playListUrl as the least quality, so a SingleVideoInfo is
            // still produced for the page.
            var minQ = new QualityInfo(playListUrl, FormatType.flvhd, true);
            this.BestPossibleQuality = new SingleVideoInfo(pageUrl, minQ);
        }

        /// <summary>
        /// The page's video with the qualities read from its play list, the best first.
        /// </summary>
        public SingleVideoInfo BestPossibleQuality { get; private set; }

        /// <summary>
        /// formatIds are the format names, best last; each row of formatTable holds a stream key
        /// of the play list and the format of that stream.
        /// </summary>
        private void InitializeFormats()
        {
            formatIds = GetFormatNames();
            formatTable = new string[][] { new string[] { "flv", formatIds[0] }, new string[] { "mp4", formatIds[1] } };
        }

        /// <summary>
        /// Reads the play list at playListUrl; when it cannot be fetched or read, the page gets
        /// the fallback quality and null is returned.
        /// </summary>
        private YoukuResponse ReadPlayList()
        {
            try
            {
                infoText = new HttpOperations().Get(playListUrl);
                using (MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(infoText)))
                    return (YoukuResponse)new DataContractJsonSerializer(typeof(YoukuResponse)).ReadObject(stream);
            }
            catch (Exception)
            {
                SetFallbackQuality();
                return null;
            }
        }

        /// <summary>
        /// Keeps the seed of each video of the play list and the stream file id of each format of
        /// the first, and gives the page's video one quality (the play list, in that format) per
        /// stream the play list has, the best first.
        /// </summary>
        private void BuildQualities()
        {
            if (playList == null) return;
            YoukuResponse.VideoData video = playList.Data[0];
            seeds = playList.Data.Select(d => d.Seed).ToArray();
            fileIds = formatTable.Select(f => f[0] == "flv" ? video.StreamFileIds.Flv : video.StreamFileIds.Mp4).ToArray();
            this.BestPossibleQuality = new SingleVideoInfo { m_url = pageUrl, m_title = video.Title };
            for (int i = formatTable.Length - 1; i >= 0; i--)
            {
                if (fileIds[i] != null)
                    this.BestPossibleQuality.AddVideoLinkInfo(new QualityInfo(playListUrl, (FormatType)Enum.Parse(typeof(FormatType), formatTable[i][1]), true));
            }
        }

        /// <summary>
        /// Makes one video of each segment of the best stream (its address from the stream file id
        /// and the segment's key, its length in seconds) into episodeInfo, and gives the page's
        /// video their whole length.
        /// </summary>
        private void BuildSegments()
        {
            if (playList == null) return;
            AdjustCdnUrl();
            int best = Array.FindLastIndex(fileIds, id => id != null);
            YoukuResponse.VideoData.SegmentList segments = playList.Data[0].Segments;
            IList<YoukuResponse.VideoData.SegmentList.SegmentInfo> list = formatTable[best][0] == "flv" ? segments.Flv : segments.Mp4;
            FormatType format = (FormatType)Enum.Parse(typeof(FormatType), formatTable[best][1]);
            videoInfos = new SingleVideoInfo[list.Count];
            for (int n = 0; n < list.Count; n++)
            {
                string url = playListUrl + "/" + fileIds[best] + "/" + n + "?k=" + list[n].Key;
                videoInfos[n] = new SingleVideoInfo(url, new QualityInfo(url, format, false));
                videoInfos[n].m_duration = long.Parse(list[n].Seconds);
            }
            episodeInfo = new FullEpisodeInfo { m_url = pageUrl, m_title = this.BestPossibleQuality.m_title, m_videoInfo = videoInfos.ToList() };
            this.BestPossibleQuality.m_duration = videoInfos.Sum(v => v.m_duration);
        }
    }
}
