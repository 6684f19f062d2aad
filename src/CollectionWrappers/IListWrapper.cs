/*
 * Extends the non-generic list contracts with access to the wrapped collection object behind them.
 */
using System.Collections;

namespace CollectionWrappers
{
    internal interface IListWrapper : IList, ICollection, IEnumerable
    {
        object UnderlyingCollection { get; }
    }
}
