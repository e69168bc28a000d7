// Stand-in for the SQL Server database backend (003): its context manager, over SQLite.
using System.Collections.Generic;
using System.Threading;
using ASRepository;
using ASRepository.Impl;

namespace ASRepositorySQLite
{
    /// <summary>
    /// Same sharing as 003's DatabaseContextManager: one repository context per thread, database
    /// and project index, counted, dropped when the last user releases it.
    /// </summary>
    public class SQLiteDatabaseContextManager : IDatabaseContextManager
    {
        private readonly Dictionary<string, KeyValuePair<IRepositoryContext, int>> _contexts = new Dictionary<string, KeyValuePair<IRepositoryContext, int>>();

        private static readonly SQLiteDatabaseContextManager _instance = new SQLiteDatabaseContextManager();

        public static SQLiteDatabaseContextManager Instance
        {
            get { return _instance; }
        }

        public IRepositoryContext GetContext<T>(Dictionary<string, string> contextParams) where T : class
        {
            lock (_contexts)
            {
                string id = GetContextId<T>(contextParams);
                KeyValuePair<IRepositoryContext, int> entry;
                if (_contexts.TryGetValue(id, out entry))
                {
                    _contexts[id] = new KeyValuePair<IRepositoryContext, int>(entry.Key, entry.Value + 1);
                    return entry.Key;
                }

                var ctx = new ASRepositoryContext(ASDatabaseStructures.GetDatabase<T>(contextParams), new SQLiteDbConnectionFactory());
                ctx.ID = id;
                ctx.temp = ReleaseRepository;
                _contexts.Add(id, new KeyValuePair<IRepositoryContext, int>(ctx, 1));
                return ctx;
            }
        }

        public int ReleaseRepo(string ctxId)
        {
            lock (_contexts)
            {
                KeyValuePair<IRepositoryContext, int> entry;
                if (!_contexts.TryGetValue(ctxId, out entry))
                    return -1;
                int count = entry.Value - 1;
                if (count == 0)
                    _contexts.Remove(ctxId);
                else
                    _contexts[ctxId] = new KeyValuePair<IRepositoryContext, int>(entry.Key, count);
                return count;
            }
        }

        public static bool ReleaseRepository(string id)
        {
            return Instance.ReleaseRepo(id) == 0;
        }

        public IRepository<T> GetRepository<T>() where T : class
        {
            return null;
        }

        public static string GetContextId<T>(Dictionary<string, string> contextParams)
        {
            string projectIndex;
            contextParams.TryGetValue(RepositoryContextParameters.AS_CONTEXT_PROJECT_IDX, out projectIndex);
            return Thread.CurrentThread.ManagedThreadId.ToString() + ASDatabaseStructures.GetDatabase<T>(contextParams).ToString() + projectIndex;
        }

        public IDatabase GetDatabase()
        {
            return new SQLiteDatabase();
        }
    }
}
