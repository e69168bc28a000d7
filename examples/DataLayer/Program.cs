/*
 * Points the repository settings at the SQLite backend and a folder, then creates the database
 * object. It recreates the base and settings databases, each with a Material table and an
 * ASVersion table at 1.0. It fills kBase.Material through DatabaseAccess and reads one row back.
 * It then builds a patch database at version 2.0 holding its own Material rows and an UpDateTable
 * that names source and target tables, and runs it with PatchDatabase. Last, it resets each
 * database's cache and prints that database's version and Material rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Linq;
using ASRepository;
using ASRepository.Migration;
using ASRepository.Patch;

// Usage: DataLayer.exe <folder>
// Creates the base and settings databases in <folder>, fills and reads a table through
// DatabaseAccess, then applies a patch database to them and prints what changed.
static class Program
{
    static int Main(string[] args)
    {
        if (args.Length < 1)
        {
            Console.WriteLine("usage: DataLayer.exe <folder>");
            return 2;
        }
        // Resolves a relative folder against the current directory once, so every later path is
        // absolute.
        string folder = Path.GetFullPath(args[0]);
        Directory.CreateDirectory(folder);

        // The program chooses the backend the way the data layer does: by assembly name.
        RepositorySettings.Instance.DatabaseBackend = "ASRepositorySQLite";
        RepositorySettings.Instance.DatabaseFolderPath = folder;
        IDatabase database = DatabaseFactory.CreateDatabase();

        foreach (eDatabase db in new[] { eDatabase.kBase, eDatabase.kSettings })
        {
            string path = database.GetDatabasePath(db);
            // An existing file is removed first, so each run starts from an empty database.
            if (File.Exists(path))
                File.Delete(path);
            database.CreateDatabaseFile(new DbFile(path), eDatabaseType.TmpDatabase);
            Console.WriteLine($"created {db}: {path}");

            // Key is declared as an int key column that does not allow null; the column order Key,
            // RunName, Density matters for the column index used below.
            new MigrationUtils(db).CreateTable("Material", new[]
            {
                new ColumnInfo { Name = "Key", DataType = typeof(int).ToString(), IsKey = true, AllowNull = false },
                new ColumnInfo { Name = "RunName", DataType = typeof(string).ToString(), MaxLength = 50 },
                new ColumnInfo { Name = "Density", DataType = typeof(double).ToString() },
            }, true);
            // Execute disposes the connection it is given, so each call gets a fresh connection;
            // this ASVersion table makes the later version printout start from 1.0.
            Execute(database.CreateConnection(db), "CREATE TABLE [ASVersion] ([Attribute] nvarchar(255) PRIMARY KEY, [Value] nvarchar(255));" +
                "INSERT INTO [ASVersion] VALUES ('MajorNumber', '1'), ('MinorNumber', '0')");
        }

        foreach (var (name, density) in new[] { ("S235", 7850.0), ("S355", 7850.0), ("AlMg3", 2660.0) })
        {
            // The key starts null; AppendNewLine fills it through ref with the new row's key, and
            // UpdateRecord then uses that key to find the row.
            object key = null;
            DatabaseAccess.AppendNewLine(eDatabase.kBase, "Material", ref key, false);
            DatabaseAccess.UpdateRecord(eDatabase.kBase, "Material",
                new List<ColumnInfo> { new ColumnInfo { Name = "Key", DataType = typeof(int).ToString(), Value = key } },
                new List<ColumnInfo>
                {
                    new ColumnInfo { Name = "RunName", Value = name },
                    new ColumnInfo { Name = "Density", DataType = typeof(double).ToString(), Value = density },
                });
            Console.WriteLine($"appended kBase.Material key {key}: {name}");
        }
        DatabaseAccess.GetKeyAtRunname(eDatabase.kBase, "Material", "AlMg3", out object alKey);
        // Counting columns from zero in their creation order, index 2 is Density.
        DatabaseAccess.GetTableColumnValue(eDatabase.kBase, "Material", "Key", alKey, 2, out object alDensity);
        Console.WriteLine($"read kBase.Material: AlMg3 has key {alKey}, density {alDensity}");
        Print(eDatabase.kBase, "Material");

        // A patch (version 2.0) that merges a new material into the base database and copies the
        // material table into the settings database.
        string patchPath = Path.Combine(folder, "Patch." + database.GetDatabaseFileExtension());
        if (File.Exists(patchPath))
            File.Delete(patchPath);
        database.CreateDatabaseFile(new DbFile(patchPath), eDatabaseType.TmpDatabase);
        Execute(database.CreateConnection(new DbFile(patchPath)),
            "CREATE TABLE [ASVersion] ([Attribute] nvarchar(255) PRIMARY KEY, [Value] nvarchar(255));" +
            "INSERT INTO [ASVersion] VALUES ('MajorNumber', '2'), ('MinorNumber', '0');" +
            "CREATE TABLE [Material] ([Key] int PRIMARY KEY, [RunName] nvarchar(50), [Density] float);" +
            "INSERT INTO [Material] VALUES (4, 'AlMg3', 2670.0), (5, 'S460', 7850.0);" +
            "CREATE TABLE [UpDateTable] ([Id] int, [DSN] nvarchar(50), [SourceTable] nvarchar(50), [TargetTable] nvarchar(50), [UpdateOption] int);" +
            "INSERT INTO [UpDateTable] VALUES (1, 'ValvonixBase', 'Material', 'Material', 0), (2, 'ValvonixSettings', 'Material', 'Material', 1)");

        // The using block disposes the patch once Run returns.
        using (var patch = new PatchDatabase(patchPath, PatchDatabase.PatchType.kAS))
        {
            Console.WriteLine($"applying patch {patch.PatchVersion.MajorVersion}.{patch.PatchVersion.MinorVersion}: {patchPath}");
            patch.Run();
        }
        foreach (eDatabase db in new[] { eDatabase.kBase, eDatabase.kSettings })
        {
            using (DbConnection conn = database.CreateConnection(db))
            {
                // GetPatchVersion is given this connection already open.
                conn.Open();
                PatchVersion v = PatchDatabase.GetPatchVersion(database, conn);
                Console.WriteLine($"{db} is now at version {v.MajorVersion}.{v.MinorVersion}");
            }
            // Called after the patch, so Print reads the table through a reset cache for this
            // database.
            DatabaseAccess.resetCache(db);
            Print(db, "Material");
        }
        return 0;
    }

    /// <summary>
    /// The outer using disposes the caller's connection together with the command, and several
    /// ';'-separated statements go to the database as one command.
    /// </summary>
    static void Execute(DbConnection conn, string sql)
    {
        using (conn)
        using (DbCommand cmd = conn.CreateCommand())
        {
            conn.Open();
            cmd.CommandText = sql;
            cmd.ExecuteNonQuery();
        }
    }

    static void Print(eDatabase db, string table)
    {
        DatabaseAccess.GetTableValues(db, $"SELECT [Key], [RunName], [Density] FROM [{table}] ORDER BY [Key]", out DataRow[] rows);
        // A null result is treated as an empty set of rows.
        foreach (DataRow row in rows ?? new DataRow[0])
            Console.WriteLine($"  {db}.{table}: {string.Join(" | ", row.ItemArray)}");
    }
}
