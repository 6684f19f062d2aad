/*
 * Every lookup and add method of this XmlNameTable returns null, so no name is ever stored or
 * found, and ResolveName does the same; the class holds no state.
 */
using System.Xml;
namespace NameTableStubs
{
    internal class StubNameTable : XmlNameTable
    {
        public override string Add(string key)
        {
            return null;
        }
        public override string Add(char[] key, int start, int length)
        {
            return null;
        }
        public override string Get(string value)
        {
            return null;
        }
        public override string Get(char[] key, int start, int length)
        {
            return null;
        }
        internal string ResolveName(string name)
        {
            return null;
        }
    }
}
