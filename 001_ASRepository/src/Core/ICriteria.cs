using System.Linq;

namespace ASRepository
{
    /// <summary>
    /// Narrows a query over a repository to the objects wanted.
    /// </summary>
    public interface ICriteria<T>
    {
        IQueryable<T> BuildQueryOver(IQueryable<T> query);
    }
}
