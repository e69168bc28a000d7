using System;
using System.Linq;
using System.Reflection;

namespace ASRepository
{
    /// <summary>
    /// Gives the IDatabase of the configured backend. The backend is the assembly named by
    /// RepositorySettings.DatabaseBackend; its public IDatabaseContextManager hands out the IDatabase.
    /// </summary>
    public static class DatabaseFactory
    {
        public const string DefaultBackend = "ASRepositorySQLSrv";

        private static readonly object _lock = new object();
        private static IDatabaseContextManager _manager;
        private static string _managerBackend;

        /// <summary>
        /// The context manager of the configured backend is loaded on first use and again when the
        /// backend setting changes.
        /// </summary>
        public static IDatabase CreateDatabase()
        {
            lock (_lock)
            {
                string backend = RepositorySettings.Instance.DatabaseBackend;
                if (_manager == null || !string.Equals(_managerBackend, backend, StringComparison.OrdinalIgnoreCase))
                {
                    _manager = LoadContextManager(backend);
                    _managerBackend = backend;
                }
                return _manager.GetDatabase();
            }
        }

        private static IDatabaseContextManager LoadContextManager(string assemblyName)
        {
            Assembly assembly = Assembly.Load(assemblyName);
            Type type = assembly.GetExportedTypes().FirstOrDefault(t => t.IsClass && !t.IsAbstract && typeof(IDatabaseContextManager).IsAssignableFrom(t));
            if (type == null)
                throw new InvalidOperationException($"The database backend {assemblyName} has no {nameof(IDatabaseContextManager)}.");
            return (IDatabaseContextManager)Activator.CreateInstance(type);
        }
    }
}
