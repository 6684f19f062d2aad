using System.Net;
using System.Text;

namespace ValriNo
{
    public interface IHttpOperations
    {
        /// <summary>
        /// Returns the text the address answers with; a failed request throws WebException.
        /// </summary>
        string Get(string url);
    }

    public class HttpOperations : IHttpOperations
    {
        public string Get(string url)
        {
            using (WebClient client = new WebClient())
            {
                client.Encoding = Encoding.UTF8;
                client.Headers[HttpRequestHeader.UserAgent] = HttpUtils.UserAgent;
                return client.DownloadString(url);
            }
        }
    }

    public static class HttpUtils
    {
        /// <summary>
        /// The browser the program introduces itself as to the sites.
        /// </summary>
        public const string UserAgent = "Mozilla/5.0 (Windows NT 10.0; Win64; x64; rv:115.0) Gecko/20100101 Firefox/115.0";
    }
}
