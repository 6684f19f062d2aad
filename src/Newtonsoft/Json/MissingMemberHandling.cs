/*
 * Two-valued setting with explicit values: Ignore is 0 and Error is 1.
 */
namespace Newtonsoft.Json
{
    public enum MissingMemberHandling
    {
        Ignore = 0,
        Error = 1
    }
}
