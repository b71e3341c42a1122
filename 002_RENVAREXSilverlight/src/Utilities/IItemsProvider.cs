/*
 * Two identical contracts for a source that reports its total item count and returns items by
 * index range.
 */
using System.Collections.Generic;

namespace RENVAREX.Silverlight.Utilities
{
    public interface IItemsProviderOrginal<T>
    {
        int FetchCount();
        IList<T> FetchRange(int startIndex, int count);
    }

    public interface IItemsProvider<T>
    {
        int FetchCount();
        IList<T> FetchRange(int startIndex, int count);
    }
}
