using System.Runtime.Serialization;

namespace SupportedSite.SitesCommon
{
    /// <summary>
    /// One quality of a page's video, as IServiceLogic.GetQualityInfo answers it.
    /// </summary>
    [DataContract]
    public class HttpVideoInfo
    {
    }
}
