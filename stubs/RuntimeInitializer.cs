// STAND-IN: the obfuscator's string table that YoutubeRegexes reads its patterns from is not part
// of these sources. Nothing is decoded here: every id gives an empty string, so those patterns
// match the empty text.
namespace Bootstrap3
{
    public static class RuntimeInitializer
    {
        public static string zp8nfMuEEW(int id)
        {
            return string.Empty;
        }
    }
}
