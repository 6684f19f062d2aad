using AlvaLin;

using DownloadInfo = AlvaLin.AbstractInfo;


namespace SupportedSite.YoutubeParsers
{
    public interface ISiteParser
    {
        /// <summary>
        /// Returns download info parsed from one page's data.
        /// </summary>
        AlvaLin.AbstractInfo Parse(ValriNo.AbstractSite.PageData page);
    }
}
