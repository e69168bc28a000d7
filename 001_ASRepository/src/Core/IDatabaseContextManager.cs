using System.Collections.Generic;

namespace ASRepository
{
    /// <summary>
    /// A backend's entry point: repository contexts shared by count, and its IDatabase.
    /// </summary>
    public interface IDatabaseContextManager
    {
        IRepositoryContext GetContext<T>(Dictionary<string, string> contextParams) where T : class;
        int ReleaseRepo(string ctxId);
        IRepository<T> GetRepository<T>() where T : class;
        IDatabase GetDatabase();
    }
}
