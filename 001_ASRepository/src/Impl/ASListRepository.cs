/*
 * Implements IRepository over an in-memory HashSet, so queries run as LINQ to objects and adds and
 * removes change the set at once. There is no backing context: Context is null, SaveChanges and
 * Dispose do nothing, and the dependencies arrays are ignored.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Linq.Expressions;

namespace ASRepository.Impl
{
	public class ASListRepository<T> : IRepository<T>
		where T : class
	{
		#region Constructor / Destructor
		public ASListRepository()
		{
			_data = new HashSet<T>();
		}

		/// <summary>
		/// Keeps the caller's set itself as storage, so changes made through the repository appear
		/// in that set, and its equality comparer decides what counts as a duplicate.
		/// </summary>
		public ASListRepository(HashSet<T> data)
		{
			_data = data;
		}
		#endregion

		public IRepositoryContext Context => null;
		
		public IQueryable<T> Select(ICriteria<T> criteria)
		{
			// A null criteria returns the whole set unfiltered.
			if (criteria == null)
			{
				return _data.AsQueryable();
			}

			return criteria.BuildQueryOver(_data.AsQueryable());
		}

		public T Select(ISingleSelectCriteria<T> criteria)
		{
			return criteria.BuildQueryOver(_data.AsQueryable());
		}
		
		public IQueryable<T> Select(ICriteria<T> criteria, string[] dependencies)
		{
			return Select(criteria);
		}

		public T Select(ISingleSelectCriteria<T> criteria, string[] dependencies)
		{
			return Select(criteria);
		}
		
		public void Add(T entity)
		{
			_data.Add(entity);
		}

		/// <summary>
		/// UnionWith skips entities already in the set, so a duplicate is stored once.
		/// </summary>
		public void AddRange(IEnumerable<T> entities)
		{
			_data.UnionWith(entities);
		}

		public void Remove(T entity)
		{
			_data.Remove(entity);
		}

		public void SaveChanges()
		{
		}

		protected virtual void Dispose(bool bDisposing)
		{
		}
		
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		public void RemoveRange(IEnumerable<T> entities)
		{
			_data.ExceptWith(entities);
		}
		
		#region Member variables
		private HashSet<T> _data;
		#endregion
	}
}
