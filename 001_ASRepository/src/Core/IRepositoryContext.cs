using System;
using System.Data.Entity;

namespace ASRepository
{
    /// <summary>
    /// The EF context behind the repositories of one database; ID names it in the context manager.
    /// </summary>
    public interface IRepositoryContext : IDisposable
    {
        string ID { get; set; }
        DbContext Context<T>() where T : class;
        void SaveChanges<T>() where T : class;
        void SaveChanges();
    }
}
