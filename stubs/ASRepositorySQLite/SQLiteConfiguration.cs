// Stand-in for the SQL Server database backend (003): connection strings of the SQLite files.
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SQLite;
using ASRepository;

namespace ASRepositorySQLite
{
    /// <summary>
    /// One connection string per database. Unless set, a database is the file named after its
    /// data source in RepositorySettings.DatabaseFolderPath (read at each use); the current
    /// details process, reports and current project databases have no file until one is set.
    /// </summary>
    internal class SQLiteConfiguration : ConfigurationBase
    {
        private const string databaseExtension = "sqlite";
        private const string defaultConnStringTemplate = "Data Source=";

        private static readonly SQLiteConfiguration instance = new SQLiteConfiguration();

        private readonly object _lock = new object();
        private readonly Dictionary<eDatabase, string> dbConnStrings = new Dictionary<eDatabase, string>();
        private string connStringTemplate = defaultConnStringTemplate;

        public static SQLiteConfiguration Instance
        {
            get { return instance; }
        }

        public static string GetDatabaseExtension()
        {
            return databaseExtension;
        }

        public override string ConnStringTemplate
        {
            get { return connStringTemplate; }
            set { connStringTemplate = value; }
        }

        public override string DefaultConnStringTemplate
        {
            get { return defaultConnStringTemplate; }
        }

        public override DbConnection CreateConnection(DbFile file)
        {
            return new SQLiteConnection(connStringTemplate + file.Path);
        }

        public override DbConnection CreateConnection(eDatabase db)
        {
            return new SQLiteConnection(GetConnectionString(db));
        }

        public override string GetDatabasePath(eDatabase db)
        {
            return new SQLiteConnectionStringBuilder(GetConnectionString(db)).DataSource ?? string.Empty;
        }

        public override string GetConnectionString(eDatabase db)
        {
            lock (_lock)
            {
                string connStr;
                if (dbConnStrings.TryGetValue(db, out connStr))
                    return connStr;
            }

            if (db == eDatabase.kDetailsCurrent || db == eDatabase.kReports || db == eDatabase.kCurrentProject)
                return defaultConnStringTemplate;
            string name = RenreDexDataSource.GetDataSourceName(db);
            if (name == null)
                throw new KeyNotFoundException(db.ToString());
            return defaultConnStringTemplate + RepositorySettings.Instance.DatabaseFolderPath + name + "." + databaseExtension;
        }

        /// <summary>
        /// The cache of the database is reset before the new string takes effect.
        /// </summary>
        public override void SetConnectionString(eDatabase db, string connStr)
        {
            DatabaseAccess.resetCache(db, null);
            lock (_lock)
            {
                dbConnStrings[db] = connStr;
            }
        }
    }
}
