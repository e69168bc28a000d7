// Stand-in for the SQL Server database backend (003): its context manager, over SQLite.
using ASRepository;

namespace ASRepositorySQLite
{
    /// <summary>
    /// The backend's entry point that DatabaseFactory finds; it hands out the SQLite IDatabase.
    /// </summary>
    public class SQLiteDatabaseContextManager : IDatabaseContextManager
    {
        public IDatabase GetDatabase()
        {
            return new SQLiteDatabase();
        }
    }
}
