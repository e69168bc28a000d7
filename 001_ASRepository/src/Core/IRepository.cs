using System;
using System.Collections.Generic;
using System.Linq;

namespace ASRepository
{
    /// <summary>
    /// A set of objects of one type, queried through criteria.
    /// </summary>
    public interface IRepository<T> : IDisposable where T : class
    {
        IRepositoryContext Context { get; }
        IQueryable<T> Select(ICriteria<T> criteria);
        T Select(ISingleSelectCriteria<T> criteria);
        void Add(T entity);
        void AddRange(IEnumerable<T> entities);
        void Remove(T entity);
        void RemoveRange(IEnumerable<T> entities);
        void SaveChanges();
    }
}
