using System.Collections.Generic;
using System.Threading;
using ASRepository;
using ASRepository.Impl;

namespace ASRepositorySQLSrv
{
    /// <summary>
    /// Hands out one shared repository context per thread, database and project index, and keeps a
    /// reference count for each so the entry is dropped only after the last user releases it.
    /// </summary>
    public class DatabaseContextManager : IDatabaseContextManager
    {
        private Dictionary<string, RepoInfo> _cxtDic = new Dictionary<string, RepoInfo>();

        private static DatabaseContextManager _Instance = new DatabaseContextManager();
        public static DatabaseContextManager Instance
        {
            get
            {
                return _Instance;
            }
        }

        private class RepoInfo
        {
            public IRepositoryContext RepoCtx;
            public int RepoCtxRefCount;
        }
        /// <summary>
        /// Returns the existing context for the same thread, database and project index and adds
        /// one to its count. Each call must be matched by one ReleaseRepo or ReleaseRepository call
        /// with the context's ID, or the entry stays in the dictionary.
        /// </summary>
        public IRepositoryContext GetContext<T>(Dictionary<string, string> contextParams) where T : class
        {
            IRepositoryContext ret = null;

            lock (this)  // Needed when using multiple threads for synchronization
            {
                RepoInfo ri = null;

                // The ID contains the managed thread ID, so the same parameters on another thread
                // get a separate context.
                string contextId = GetContextId<T>(contextParams);
                _cxtDic.TryGetValue(contextId, out ri);

                if (ri != null)
                {
                    // The repository context is already in the collection
                    ri.RepoCtxRefCount++;
                    ret = ri.RepoCtx;
                }
                else
                {
                    // Create a new context for repository
                    ri = new RepoInfo();
                    ret = ri.RepoCtx = CreateContext<T>(contextParams);
                    ret.ID = contextId;
                    ri.RepoCtxRefCount = 1;
                    _cxtDic.Add(contextId, ri);
                }
            }

            return ret;
        }
        /// <summary>
        /// Returns the remaining reference count, or -1 when the ID is unknown. At zero the entry
        /// is removed, so the next GetContext with that ID builds a new context.
        /// </summary>
        public int ReleaseRepo(string ctxId)
        {
            int retCnt = -1;

            lock (this)  // Needed when using multiple threads for synchronization
            {
                RepoInfo ri = null;

                _cxtDic.TryGetValue(ctxId, out ri);

                if (ri != null)
                {
                    ri.RepoCtxRefCount--;
                    retCnt = ri.RepoCtxRefCount;

                    // if no more references to this repository, remove it from collection
                    if (ri.RepoCtxRefCount == 0)
                    {
                        _cxtDic.Remove(ctxId);
                    }
                }
            }
            return retCnt;
        }

        public IRepository<T> GetRepository<T>() where T : class
        {
            return RepoFactory.CreateRepository<T>(GetContext<T>(new Dictionary<string, string>()));
        }

        /// <summary>
        /// True only when this call released the last reference.
        /// </summary>
        public static bool ReleaseRepository(string id)
        {
            return Instance.ReleaseRepo(id) == 0;
        }

        private static IRepositoryContext CreateContext<T>(Dictionary<string, string> contextParams)
        {
            ASRepositoryContext Ctx = new ASRepositoryContext(ASDatabaseStructures.GetDatabase<T>(contextParams), new SqlSrvDbConnectionFactory());
            Ctx.ID = GetContextId<T>(contextParams);
            // Hands the context the static release method, bound to the singleton.
            Ctx.temp = ReleaseRepository;
            return Ctx;
        }
        /// <summary>
        /// The ID is the plain concatenation of thread ID, database name and project index. For
        /// example, thread 7, kBase and index "2" give "7kBase2". When the project index
        /// parameter is absent, TryGetValue sets it to null and it adds nothing.
        /// </summary>
        public static string GetContextId<T>(Dictionary<string, string> contextParams)
        {
            // Get database structure
            eDatabase database = ASDatabaseStructures.GetDatabase<T>(contextParams);

            // get progect index
            string projectIndex = string.Empty;
            contextParams.TryGetValue(RepositoryContextParameters.AS_CONTEXT_PROJECT_IDX, out projectIndex);

            // The context ID is the concatenation of the thread ID, the database structure, and the project index
            return Thread.CurrentThread.ManagedThreadId.ToString() + database.ToString() + projectIndex;
        }

        public IDatabase GetDatabase()
        {
            return new SqlDatabase();
        }
    }
}
