using System.Linq;

namespace ASRepository
{
    /// <summary>
    /// Picks one object out of a query over a repository; null when there is none.
    /// </summary>
    public interface ISingleSelectCriteria<T>
    {
        T BuildQueryOver(IQueryable<T> query);
    }
}
