/*
 * Declares the node contract that the element, named-node and builder interfaces all extend: kind,
 * local name, value, attribute and child lists, parent, namespace and the underlying node object,
 * plus setting a prefix and appending a child.
 */
using System.Xml;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace XmlNodeModel
{
  internal interface IXmlNode
  {
    /// <summary>
    /// The kind uses System.Xml's XmlNodeType, so callers can branch on standard values such as
    /// Element or Text.
    /// </summary>
    XmlNodeType NodeType { get; }

    string LocalName { get; }

    [SpecialName]
    IList<IXmlNode> Attributes();

    [SpecialName]
    IList<IXmlNode> Children();

    [SpecialName]
    IXmlNode Parent();

    string Value { get; }

    [SpecialName]
    void SetPrefix(string prefix);

    IXmlNode AppendChild(IXmlNode child);

    [SpecialName]
    string GetNamespace();

    [SpecialName]
    object GetUnderlyingNode();
  }
}
