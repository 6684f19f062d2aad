/*
 * Extends the basic node contract with adding a child node and reading an attribute value by name.
 */
using XmlNodeModel;


namespace XmlElementModels
{
  internal interface IXmlElement : IXmlNode
  {
    void AddChild(IXmlNode child);

    string GetAttributeValue(string name);
  }
}
