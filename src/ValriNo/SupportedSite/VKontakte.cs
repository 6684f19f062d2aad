/*
 * Reads a video page in two steps: Parse first stores a token and a token stack taken from the
 * page's flashvars object, then Process posts to that object's json_url and turns each
 * three-character quality key into an MP4 link. Token and TokenStack are instance state that
 * DecipherSignature needs, so Parse must run before it. DecipherSignature matches a signature to a
 * stack entry by prefix and decodes it with SignatureDecipher. ExtractVideoUrls separately gathers
 * links from a JSON reply.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json.Linq;
using AlvaLin;
using System.Net;
using System.Text.RegularExpressions;
using SupportedSite.SitesCommon;

namespace ValriNo.SupportedSite
{
  public class VKontakte : AbstractSite
  {
    public override bool MandatoryLogin { get { return true; } }
    public override SiteID SiteID
    {
      get { return SiteID.VKONTAKTE; }
    }
    public VKontakte()
    {
    }
    public VKontakte(IHttpOperations operations)
    {
      _httpOperations = operations;
    }
    /// <summary>
    /// The login service is resolved from the container on each call; with none registered this
    /// reports failure instead of throwing.
    /// </summary>
    public override bool Login(string url)
    {
      var siteLogin = DIAppContext.Container.GetInstance<ISiteLogin>();
      if (siteLogin == null)
      {
        return false;
      }
      else
      {
        return siteLogin.FBLogin(url);
      }      
    }
    public override bool LoginInfoExists()
    {
      return File.Exists(Folders.MyDocuments + "VKLogin.txt");
    }
    public override AbstractInfo Parse(PageData page)
    {
      // Order matters: ExtractTokenStack below overwrites Token whenever a regex matches inside
      // the flashvars object, so the page-wide match stored here only stays when none does.
      Token = GetToken(page.Content);
      TokenStack = GetTokenStack(page.Content);      
      var info = new ListVideoInfo();
      info.m_siteID = SiteID;
      info.m_url = page.Url;
      var video = new SingleVideoInfo();
      Process(page, video);
      // Process returns 0 on every path, so success is judged by whether it left a video link.
      if (video.VideoLink == null)
      {
        return null;
      }
      info.m_videoInfo.Add(video);
      return info;
    }
    private string Token { get; set; }
    private List<string> TokenStack { get; set; }
    private static readonly List<string> FlashvarsRegexes;
    /// <summary>
    /// List order sets priority, since GetToken and ExtractTokenStack both use the first regex that
    /// matches.
    /// </summary>
    static VKontakte()
    {
      var regexStrings = new List<string>();
      regexStrings.Add(Resources.FlashvarsRegex1);
      regexStrings.Add(Resources.FlashvarsRegex2);
      regexStrings.Add(Resources.FlashvarsRegex3);
      regexStrings.Add(Resources.FlashvarsRegex4);
      FlashvarsRegexes = regexStrings;
    }
    public uint Process(PageData page, SingleVideoInfo videoInfo)
    {
      JObject flashvars = TryExtractFlashvarsFromPage(page);
      if (flashvars == null)
      {
        return 0;
      }
      var json_url = flashvars["json_url"];
      if (json_url == null)
      {
        return 0;
      }
      // json_url is requested as a POST with an empty body; a WebException from the request ends
      // processing before any link is added.
      var jsonReq = (HttpWebRequest)WebRequest.Create(json_url.Value<string>());
      jsonReq.Method = "POST";
      jsonReq.UserAgent = HttpUtils.UserAgent;
      jsonReq.ContentLength = 0;
      try
      {
        JObject json;
        using (var jsonResp = (HttpWebResponse)jsonReq.GetResponse())
        using (var jsonStreams = new StreamReader(jsonResp.GetResponseStream()))
          json = JObject.Parse(jsonStreams.ReadToEnd());
        // Only flashvars keys exactly three characters long with a url count as qualities, one each;
        // key "720" reads "url720" from the JSON reply, else from flashvars, and gives "720P".
        foreach (var entry in from pair in (IDictionary<string, JToken>)flashvars where (pair.Key.Length == 3) select pair)
        {
          // The JSON reply wins over flashvars for the same key, and a key found in neither is
          // skipped.
          var vurl = json["url" + entry.Key] ?? flashvars["url" + entry.Key];
          if (vurl == null) continue;
          var quality = new QualityInfo { m_format = FormatType.mp4 };
          videoInfo.m_title = json.Value<string>("md_title");
          videoInfo.m_url = page.Url;
          string url = vurl.Value<string>();
          // When the link wraps an embedded MP4, that direct URL replaces it; otherwise the link
          // is kept as it is.
          string mp4Url = EmbeddedMP4Parser.TryExtractMP4Url(url);
          if (!string.IsNullOrEmpty(mp4Url))
          {
            url = mp4Url;
          }
          quality.m_url = url;
          quality.m_resolution = QualityStringToPixels(entry.Key + "P");
          videoInfo.AddVideoLinkInfo(quality);
        }
      }
      catch (WebException)
      {
        return 0;
      }
      return 0;
    }
    readonly IHttpOperations _httpOperations;
		private static MatchEvaluator _matchEvaluator;
    /// <summary>
    /// An error reply throws ParserException; with a "sources" object the quality links come from
    /// it, but the hls or url fallback is still read from the top-level object.
    /// </summary>
    private List<string> ExtractVideoUrls(string jsonStr)
    {
      var videoUrls = new List<string>();
      var jsonObj = JObject.Parse(jsonStr);
      AssertJsonValid(jsonObj);
      if (jsonObj["sources"] != null)
      {
        TryAddKnownJsonProperties(jsonObj["sources"], videoUrls);
        TryAddElseIfUrls(jsonObj, videoUrls);
        return videoUrls;
      }      
      TryAddKnownJsonProperties(jsonObj, videoUrls);
      TryAddElseIfUrls(jsonObj, videoUrls);
      return videoUrls;
    }
    private string DecipherSignature(string sig)
    {
      // Token is set by Parse, so before a page is parsed, or when no token was found, nothing is
      // deciphered.
      if (Token == null)
      {
        return null;
      }
      string quality = GetQualitySignature(sig, TokenStack);
      if (string.IsNullOrEmpty(quality))
      {
        WriteNote(Resources.InvalidVkUrl);        
        return null;
      }
      try
      {
        var decipher = new SignatureDecipher();
        // With stack ["ab", "cd"] and sig "cdxyz", quality is "cd"; decoding the whole "cdxyz"
        // gives "xdc", so "cdxdc" is returned.
        return quality + decipher.Decode(sig);
      }
      catch (InvalidOperationException ex)
      {
        Log.Write(LogLevel.Warn, () => string.Format(Resources.SigDecipherError, ex.Message));        
        return null;
      }
    }
    private List<string> ExtractTokenStack(JObject flashvars)
    {
      var flashStr = flashvars.ToString();
      foreach (var regexStr in FlashvarsRegexes)
      {
        var match = Regex.Match(flashStr, regexStr, RegexOptions.Multiline);
        if (!match.Success)
        {
          continue;
        }
        // Group 0 is the whole match, and it goes into Token before the range checks, so a later
        // failure still leaves this match there.
        var token = match.Groups[0].Value;
        if (string.IsNullOrEmpty(token))
        {
          continue;
        }
        Token = token;
        var bgn = flashStr.IndexOf(token) + token.Length + 1; //Find first index pos after token
        // The stack runs from one character past the token to two characters before the end
        // marker: a token ending at 20 and a marker at 60 give bgn 21, end 58 and 37 characters.
        var end = flashStr.IndexOf(Resources.ShortVideoStackEnd);
        end -= 2;
        // A missing marker makes end negative, and an empty or inverted range moves on to the next
        // regex.
        if (bgn < 0 || end < 0 || end <= bgn)
        {
          continue;
        }
        var stack = flashStr.Substring(bgn, end - bgn);
        if (string.IsNullOrEmpty(stack))
        {
          continue;
        }
        // Entries keep their order, which GetQualitySignature relies on when several prefixes
        // match.
        return stack.Split(',').ToList();
      }
      WriteNote(Resources.NotificationVkDefaultToFlashvarStackMessage);
      return null;
    }
    /// <summary>
    /// The first match of the FlashvarsRegexes in the page, or null.
    /// </summary>
    private static string GetToken(string content)
    {
      return FlashvarsRegexes.Select(r => Regex.Match(content, r)).Where(m => m.Success).Select(m => m.Value).FirstOrDefault();
    }
    private List<string> GetTokenStack(string content)
    {
      // The content is wrapped in a PageData with a null URL, as the extraction reads only
      // Content.
      var flashvars = TryExtractFlashvarsFromPage(new PageData(null, content));
      return flashvars == null ? null : ExtractTokenStack(flashvars);
    }
    /// <summary>
    /// The object the page assigns to "var flashvars", or null when it has none.
    /// </summary>
    private static JObject TryExtractFlashvarsFromPage(PageData page)
    {
      var match = Regex.Match(page.Content, Resources.FlashvarsInPageRegex);
      return match.Success ? JObject.Parse(match.Groups[1].Value) : null;
    }
    /// <summary>
    /// "720P" gives 720; 0 when the quality names no number of lines.
    /// </summary>
    private static int QualityStringToPixels(string quality)
    {
      int pixels;
      // A failed parse leaves pixels at 0, and TrimEnd removes every trailing 'P'.
      int.TryParse(quality.TrimEnd('P'), out pixels);
      return pixels;
    }
    /// <summary>
    /// A reply that reports an error holds no video.
    /// </summary>
    private static void AssertJsonValid(JObject json)
    {
      if (json["error"] != null)
      {
        throw new ParserException { Error = ParserError.PARSING_ERROR };
      }
    }
    /// <summary>
    /// Adds the link of each quality that json has ("url240" ... "url1080").
    /// </summary>
    private static void TryAddKnownJsonProperties(JToken json, List<string> videoUrls)
    {
      foreach (var quality in new[] { "240", "360", "480", "720", "1080" })
      {
        var url = json["url" + quality];
        if (url != null)
        {
          videoUrls.Add(url.Value<string>());
        }
      }
    }
    /// <summary>
    /// Adds the stream list if json has one, else its single file, if any.
    /// </summary>
    private static void TryAddElseIfUrls(JObject json, List<string> videoUrls)
    {
      // hls takes precedence, so at most one of the two is added.
      var url = json["hls"] ?? json["url"];
      if (url != null)
      {
        videoUrls.Add(url.Value<string>());
      }
    }
    /// <summary>
    /// The entry of the stack that the signature begins with, or null.
    /// </summary>
    private static string GetQualitySignature(string sig, List<string> stack)
    {
      // The first matching entry in stack order wins, so with "a" before "ab", the signature "abc"
      // matches "a".
      return stack == null ? null : stack.FirstOrDefault(sig.StartsWith);
    }
    private static void WriteNote(string note)
    {
      Log.Write(LogLevel.Info, () => note);
    }
  }
}
