/*
 * Declares a node that also acts as a factory and lookup point: it creates element, attribute,
 * text, comment and CDATA nodes and namespaced variants, finds elements by one or two strings,
 * selects nodes, and exposes its root element.
 */
using System.Runtime.CompilerServices;
using XmlElementModels;
using XmlAttributeModel;
using XmlNodeModel;

namespace XmlNodeBuilders
{
  internal interface IXmlNodeBuilder : IXmlNode
  {
    IXmlNode CreateElement(string name);

    IXmlNode CreateAttribute(string name);

    IXmlNode CreateText(string text);

    IXmlNode CreateComment(string text);

    IXmlNode CreateCData(string text);

    IXmlNode CreateElementNs(string p0, string p1, string p2);

    IXmlNode CreateAttributeNs(string p0, string p1);

    IXmlElement FindElement(string name);

    IXmlElement FindElement(string p0, string p1);

    IXmlNode SelectNode(string p0, string p1);

    IXmlNode SelectNode(string p0, string p1, string p2);

    [SpecialName]
    IXmlElement GetRootElement();
  }
}
