using System;
using System.Collections.Generic;
using System.Data;
using System.IO;

namespace ASRepository.Migration
{
    /// <summary>
    /// Brings every table of a database to its current structure: each table's stored version is
    /// read from the version table (0 when it has none) and DatabaseSchemaUpdater runs the steps
    /// from there.
    /// </summary>
    public class DatabaseUpdater
    {
        private static readonly DatabaseUpdater _instance = new DatabaseUpdater();

        public static DatabaseUpdater Instance
        {
            get { return _instance; }
        }

        /// <summary>
        /// Updates a database file. The database its file name names (the current project's for
        /// other names) is pointed at the file for the time of the update and back afterwards.
        /// </summary>
        public void UpdateDatabase(string dbPath)
        {
            eDatabase db = RenreDexDataSource.GetDatabase(Path.GetFileNameWithoutExtension(dbPath));
            if (db == eDatabase.kNotSpecified)
                db = eDatabase.kCurrentProject;

            IDatabase database = DatabaseFactory.CreateDatabase();
            string previous = database.GetConnectionString(db);
            database.SetConnection(db, new DbFile(dbPath));
            try
            {
                UpdateDatabase(db);
            }
            finally
            {
                database.SetConnectionString(db, previous);
            }
        }

        public void UpdateDatabase(eDatabase db)
        {
            var versions = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
            if (DatabaseAccess.DoesTableExistsNoCache(db, DatabaseVersion.TableName))
            {
                DataRow[] rows;
                if (DatabaseAccess.GetTableValues(db, $"SELECT [TableName], [Version] FROM [{DatabaseVersion.TableName}]", out rows))
                {
                    foreach (DataRow row in rows)
                        versions[Convert.ToString(row[0])] = Convert.ToInt32(row[1]);
                }
            }

            string[] tables;
            DatabaseAccess.GetTablesNames(db, out tables);
            foreach (string table in tables)
            {
                if (string.Equals(table, DatabaseVersion.TableName, StringComparison.OrdinalIgnoreCase))
                    continue;

                int fromVersion;
                if (!versions.TryGetValue(table, out fromVersion))
                    fromVersion = 0;
                bool hasVersionTable = DatabaseAccess.DoesTableExistsNoCache(db, DatabaseVersion.TableName);
                DatabaseSchemaUpdater.Instance.UpdateTableToCurrent(db, table, fromVersion, hasVersionTable);
            }
            DatabaseAccess.resetCache(db);
        }
    }
}
