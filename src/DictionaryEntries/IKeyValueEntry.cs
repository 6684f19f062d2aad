/*
 * Describes a named entry whose string key and object value are read through properties and
 * written through separate setter methods.
 */
using System.Runtime.CompilerServices;

namespace DictionaryEntries
{
  internal interface IKeyValueEntry
  {
    string Key { get; }

    [SpecialName]
    void SetKey(string key);

    object Value { get; }

    [SpecialName]
    void SetValue(object value);
  }
}
