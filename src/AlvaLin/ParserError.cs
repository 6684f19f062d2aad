namespace AlvaLin
{
    /// <summary>
    /// Represents the error result code
    /// </summary>
    public class ParserError
    {
        /// <summary>
        /// Holds one of the codes below. Each code is its low value plus Namespace (0x40), so
        /// UNSUPPORTED_SITE is 0x41 (65), UNKNOWN_ERROR is 0x4C (76) and CAPTURELIB_EMPTY_LIST is
        /// 0x51 (81). No constant here uses 0x4D.
        /// </summary>
        public uint m_error;

        /// <summary>
        /// Error for NameSpace
        /// </summary>
        public const uint Namespace = 0x00000040;

        /// <summary>
        /// Error "unsupported site"
        /// </summary>
        public const uint UNSUPPORTED_SITE = 0x00000001 + Namespace;

        /// <summary>
        /// Error "parsing error"
        /// </summary>
        public const uint PARSING_ERROR = 0x00000002 + Namespace;

        /// <summary>
        /// Error "input url error"
        /// </summary>
        public const uint INPUT_URL_ERROR = 0x00000003 + Namespace;

        /// <summary>
        /// Error "video file not found"
        /// </summary>
        public const uint VIDEO_FILE_NOT_FOUND = 0x00000004 + Namespace;

        /// <summary>
        /// LogFailed
        /// </summary>
        public const uint LOGIN_FAILED = 0x00000005 + Namespace;

        /// <summary>
        /// AuthNeeded
        /// </summary>
        public const uint AUTH_NEEDED = 0x00000006 + Namespace;

        /// <summary>
        /// Error "login not corresponded login settings"
        /// </summary>
        public const uint LOGIN_NOT_CORRESPONDED = 0x00000007 + Namespace;

        /// <summary>
        /// Error Country Block
        /// </summary>
        public const uint ERROR_COUNTRY_BLOCK = 0x00000008 + Namespace;

        /// <summary>
        /// Error "Full episode not supported"
        /// </summary>
        public const uint FULLEPISODE_NOT_SUPPORTED = 0x00000009 + Namespace;

        /// <summary>
        /// Error "Video from other site
        /// </summary>
        public const uint VIDEO_FROM_OTHER_SITE = 0x0000000A + Namespace;

        /// <summary>
        /// Error "Unknown content type on the page
        /// </summary>
        public const uint UNKNOWN_CONTENT_TYPE = 0x0000000B + Namespace;

        /// <summary>
        /// Error "Unknown Error
        /// </summary>
        public const uint UNKNOWN_ERROR = 0x0000000C + Namespace;

        // VK_WRONG_URL_FORMAT 
        public const uint VKONTAKTE_WRONG_URL_FORMAT = 0x0000000E + Namespace;

        // RU_WRONG_URL_FORMAT 
        public const uint RUTUBE_WRONG_URL_FORMAT = 0x0000000F + Namespace;

        // Mail wrong url format 
        public const uint MAIL_WRONG_URL_FORMAT = 0x00000010 + Namespace;

        // CAPTURELIB_EMPTY_LIST 
        public const uint CAPTURELIB_EMPTY_LIST = 0x00000011 + Namespace;

        /// <summary>
        /// Leaves m_error at 0, which matches none of the defined codes, since every one is at
        /// least 0x41.
        /// </summary>
        public ParserError() { }

        public static implicit operator ParserError(uint code)
        {
			return new ParserError { m_error = code };
        }
    }
}
