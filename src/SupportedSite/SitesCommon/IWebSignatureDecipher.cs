/*
 * Declares a one-step transform that turns a signature string into its decoded string form.
 */
namespace SupportedSite.SitesCommon
{
    public interface IWebSignatureDecipher
    {
        string Decode(string signature);
    }
}
