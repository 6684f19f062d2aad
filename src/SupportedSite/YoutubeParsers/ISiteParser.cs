/*
 * Declares a parser that turns a PageData object into an AbstractInfo result.
 */
using AlvaLin;

namespace SupportedSite.YoutubeParsers
{
    public interface ISiteParser
    {
        AlvaLin.AbstractInfo Parse(ValriNo.AbstractSite.PageData page);
    }
}
