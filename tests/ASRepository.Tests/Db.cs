/*
 * Sets up the tests' databases and tables. Fresh selects the SQLite backend by its settings name,
 * points the database folder at a new unique temp directory, and creates each requested database
 * file with its cache cleared. Col and Table build column descriptions and small keyed tables on
 * top of that, and Rows runs a query. Parallel test runs are turned off for the assembly because
 * every test rewrites the shared RepositorySettings singleton.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using ASRepository;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Test helpers: the SQLite backend chosen through DatabaseFactory, databases in a fresh folder.
static class Db
{
    /// <summary>
    /// Called with no arguments, Fresh only changes the settings, giving an empty folder for tests
    /// that make their own files.
    /// </summary>
    public static IDatabase Fresh(params eDatabase[] dbs)
    {
        RepositorySettings.Instance.DatabaseBackend = "ASRepositorySQLite";
        string dir = Path.Combine(Path.GetTempPath(), "asrepo-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        RepositorySettings.Instance.DatabaseFolderPath = dir;
        IDatabase d = DatabaseFactory.CreateDatabase();
        foreach (var db in dbs)
        {
            d.CreateDatabaseFile(new DbFile(d.GetDatabasePath(db)), eDatabaseType.TmpDatabase);
            // The cache is cleared per eDatabase, and every test reuses the same enum values for
            // databases in different folders.
            DatabaseAccess.resetCache(db);
        }
        return d;
    }

    /// <summary>
    /// DataType comes from the given type, else from the value's runtime type, else string, so
    /// Col("Key", 1) gets System.Int32; a key column is never nullable.
    /// </summary>
    public static ColumnInfo Col(string name, object value = null, Type type = null, bool key = false, int len = 0) =>
        new ColumnInfo { Name = name, Value = value, DataType = (type ?? value?.GetType() ?? typeof(string)).ToString(), IsKey = key, AllowNull = !key, MaxLength = len };

    // Table [name]: Key int primary key, RunName nvarchar(50), Val float; rows given as (key, runName).
    public static void Table(eDatabase db, string name, params (int key, string run)[] rows)
    {
        new ASRepository.Migration.MigrationUtils(db).CreateTable(name,
            new[] { Col("Key", type: typeof(int), key: true), Col("RunName", len: 50), Col("Val", type: typeof(double)) }, true);
        foreach (var r in rows)
            DatabaseAccess.InsertRecord(db, name, new List<ColumnInfo> { Col("Key", r.key), Col("RunName", r.run) });
    }

    /// <summary>
    /// A failed query gives an empty array instead of null.
    /// </summary>
    public static DataRow[] Rows(eDatabase db, string sql) =>
        DatabaseAccess.GetTableValues(db, sql, out DataRow[] rows) ? rows : new DataRow[0];
}
