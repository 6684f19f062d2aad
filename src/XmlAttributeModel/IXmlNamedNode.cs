/*
 * Extends the basic node contract with namespace URI, prefix and display-name access; the URI and
 * prefix can be read and written, while the display name is read-only here.
 */
using System.Runtime.CompilerServices;
using XmlNodeModel;

namespace XmlAttributeModel
{
  internal interface IXmlNamedNode : IXmlNode
  {
    [SpecialName]
    string GetNamespaceUri();

    [SpecialName]
    string GetDisplayName();

    [SpecialName]
    void SetNamespaceUri(string namespaceUri);

    [SpecialName]
    string GetNamespacePrefix();

    [SpecialName]
    void SetNamespacePrefix(string prefix);
  }
}
