using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace ASRepository.Impl
{
    /// <summary>
    /// Core implementation of generic repository uses Code First based contexts and
    /// it is designed to be used through <see cref="RepoFactory"/> to managed
    /// AutocadStructural and ValvonixDraw database files.
    /// <para>NOTE - as this class is a baseclass, many times it is not mentioned in
    /// public repository interfaces usage documentation, always use factory class
    /// to get access to specific db files and especially not objects</para>
    /// </summary>
    /// <typeparam name="T"></typeparam>
    internal class ASRepository<T> : IRepository<T>, IDisposable where T : class
    {
        /// <summary>
        /// base entity framework object holder - query base
        /// </summary>
        protected DbSet<T> _queryBase;

        /// <summary>
        /// The context owns the database connection and is disposed together with this repository.
        /// </summary>
        private readonly IRepositoryContext _repoCtx;

        public IRepositoryContext Context { get { return _repoCtx; } }

        private bool _trackObjects = true;

        /// <summary>
        /// standard constructor
        /// </summary>
        /// <param name="repoCtx">repository context</param>
        /// <param name="bTrackObjects">true to be tracked by ef6</param>
        public ASRepository(IRepositoryContext repoCtx, bool bTrackObjects)
        {
            // Chosen once at construction; every Select then returns either tracked or no-tracking
            // queries.
            _trackObjects = bTrackObjects;
            _repoCtx = repoCtx;
            // With a null context, or a context that returns no DbContext for T, _queryBase stays
            // null and every later call fails with a NullReferenceException.
            if (_repoCtx != null)
            {
                var context = _repoCtx.Context<T>();
                if (context != null)
                {
                    _queryBase = context.Set<T>();
                }
            }
        }

        #region IRepository Impl

        /// <summary>
        /// queries single generic object set using criteria - returns list collection of queried objects
        /// </summary>
        /// <param name="criteria"></param>
        /// <returns></returns>
        public IQueryable<T> Select(ICriteria<T> criteria)
        {
            IQueryable<T> ret = null;
            try
            {
                // No-tracking results are not attached to the context, so changes made to them are
                // not written by SaveChanges.
                ret = criteria.BuildQueryOver(!_trackObjects ? _queryBase.AsNoTracking() : _queryBase);
            }
            catch (Exception)
            {
                throw;
            }

            return ret;
        }

        /// <summary>
        /// queries single object from generic object set using criteria  - returns single queried object or null if not found
        /// </summary>
        /// <param name="criteria"></param>
        /// <returns></returns>
        public T Select(ISingleSelectCriteria<T> criteria)
        {
            var ret = default(T);
            try
            {
                // The criteria decides how a single item is picked; per the summary, null means
                // not found.
                ret = criteria.BuildQueryOver(!_trackObjects ? _queryBase.AsNoTracking() : _queryBase);
            }
            catch (Exception)
            {
                throw;
            }

            return ret;
        }

        /// <summary>
        /// adds new entity to database - must be saved afterwards
        /// </summary>
        /// <param name="entity"></param>
        public void Add(T entity)
        {
            _queryBase.Add(entity);
        }

        /// <summary>
        /// adds collection of entities to database - must be saved afterwards
        /// </summary>
        /// <param name="entities"></param>
        public void AddRange(IEnumerable<T> entities)
        {
            // Materializes the sequence first, so a lazy source is enumerated once, before
            // anything is added.
            _queryBase.AddRange(entities.ToArray());
        }

        /// <summary>
        /// removes entity from database - must be saved afterwards
        /// </summary>
        /// <param name="entity"></param>
        public void Remove(T entity)
        {
            _queryBase.Remove(entity);
        }

        /// <summary>
        /// save modifications into database
        /// </summary>
        public void SaveChanges()
        {
            // Saving goes through the repository context rather than the DbSet, because the
            // context owns the DbContext for T.
            _repoCtx.SaveChanges<T>();
        }

        /// <summary>
        /// performs collected database tasks and release data
        /// </summary>
        public void Dispose()
        {
            // Disposes the shared context too, so other repositories using the same context lose
            // it.
            if (_repoCtx != null)
                _repoCtx.Dispose();
        }

        /// <summary>
        /// remove using range of objects
        /// </summary>
        /// <param name="entities"></param>
        public void RemoveRange(IEnumerable<T> entities)
        {
            _queryBase.RemoveRange(entities);
        }
        #endregion
    }
}
