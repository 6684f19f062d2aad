/*
 * Identifiers for the sites a parser can target, as IParser.CurrentSite reports them. UNKNOWN is
 * pinned to 0, which is also default(SiteID), and the other members count up by position, so
 * YOUTUBE_COM is 1 and GLOBO_TV is 54. New sites belong at the end, because inserting one earlier
 * shifts the value of every site after it.
 */
namespace AlvaLin
{
    public enum SiteID
    {
        UNKNOWN = 0,
        YOUTUBE_COM,
        MEGAVIDEO_COM,
        BREAK_COM,
        METACAFE_COM,
        LIVELEAK_COM,
        DAILYMOTION_COM,
        VEOH_COM,
        VIMEO_COM,
        FACEBOOK_COM,
        YOUPORN_COM,
        PORNHUB_COM,
        YOUJIZZ_COM,
        JIZZHUT_COM,
        XVIDEOS_COM,
        MEGAPORN_COM,
        XNXX_COM,
        XHAMSTER_COM,
        TUBE8_COM,
        PORNOTUBE_COM,
        PHOTOBUCKET_COM,
        REDTUBE_COM,
        STUPID_VIDEOS_COM,
        NICOVIDEO_JP,
        MYVIDEO,
        GOOGLE_VIDEO,
        HULU,
        RTL_NOW,
        COMEDY_CENTRAL,
        SOUTH_PARK,
        DAILY_SHOW,
        VH1,
        MTV,
        MTVNETWORKSERVICE,
        VEVO,
        VKONTAKTE,
        RUTUBE,
        VIDEOMAIL,
        VIDEOYANDEX,
        MOVIECLIPS,
        HOWCAST,
        MYSPACE,
        CAPTURELIB_SITE,
        YOUTUBE_FOLLOWER,
        TUBEPLUS,
        PIDEO_NET,
        PANDORA_TV,
        HIMADO,
        VIDEO_FC2_COM,
        TED_COM,
        YOUKU_NET,
        /// <summary>
        /// Starts with an underscore because a C# identifier cannot begin with a digit.
        /// </summary>
        _56COM,
        SAYMOVE,
        URL_FILE,
        GLOBO_TV
    };
}
