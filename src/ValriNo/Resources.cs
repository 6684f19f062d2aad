namespace ValriNo
{
    /// <summary>
    /// VKontakte's strings. The page declares its player settings as "var flashvars = {...};". One
    /// of them holds the signature token, a colon, the comma-separated token stack, two bars and
    /// the end marker: "stack": "vt4k2:ab,cd,ef||short_end".
    /// </summary>
    public static class Resources
    {
        public const string FlashvarsInPageRegex = @"var flashvars = (\{.*?\});";

        /// <summary>
        /// The token under each name the stack has been given, tried in this order.
        /// </summary>
        public const string FlashvarsRegex1 = @"(?<=""stack"":\s*"")\w+";

        public const string FlashvarsRegex2 = @"(?<=""sig_stack"":\s*"")\w+";

        public const string FlashvarsRegex3 = @"(?<=""video_stack"":\s*"")\w+";

        public const string FlashvarsRegex4 = @"(?<=""player_stack"":\s*"")\w+";

        public const string ShortVideoStackEnd = "short_end";

        public const string InvalidVkUrl = "The signature matches no quality of this VKontakte video.";

        public const string SigDecipherError = "The VKontakte signature could not be deciphered: {0}";

        public const string NotificationVkDefaultToFlashvarStackMessage = "No token stack was found in the VKontakte flashvars.";
    }
}
