/*
 * Extends the non-generic dictionary contracts with access to the dictionary object being wrapped.
 */
using System.Collections;
using System.Collections.Generic;

namespace DictionaryWrappers
{
  internal interface IDictionaryWrapper : IDictionary, ICollection, IEnumerable
  {
    object UnderlyingDictionary { get; }
  }
}
