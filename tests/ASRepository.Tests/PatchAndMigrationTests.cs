/*
 * Covers the parts of the repository that change schemas: a patch database applied only to
 * databases older than it, the per-table schema updater, MigrationUtils column edits, the split of
 * a wide qualifier-set table into item rows, the rename of an old XMLData table, and an .mdb
 * migration with no converter. Sql and Version write straight through open connections to build
 * each old state before the code under test runs.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Linq;
using ASRepository;
using ASRepository.Migration;
using ASRepository.Patch;
using Xunit;
using static Db;

public class PatchAndMigrationTests
{
    const eDatabase B = eDatabase.kBase, S = eDatabase.kSettings, D = eDatabase.kDetails;

    static void Sql(DbConnection c, string sql)
    {
        using (var cmd = c.CreateCommand()) { cmd.CommandText = sql; cmd.ExecuteNonQuery(); }
    }

    /// <summary>
    /// Writes ASVersion with the given major number and minor 0; PatchDatabase reads a database's
    /// version from this table.
    /// </summary>
    static void Version(DbConnection c, int major) =>
        Sql(c, "CREATE TABLE [ASVersion] ([Attribute] nvarchar(255) PRIMARY KEY, [Value] nvarchar(255)); " +
               $"INSERT INTO [ASVersion] VALUES ('MajorNumber', '{major}'), ('MinorNumber', '0')");

    [Fact]
    public void PatchIsAppliedToOlderTargetsAndMovesTheirVersion()
    {
        IDatabase d = Fresh(B, S);
        string patchFile = Path.Combine(RepositorySettings.Instance.DatabaseFolderPath, "Patch.sqlite");
        d.CreateDatabaseFile(new DbFile(patchFile), eDatabaseType.TmpDatabase);
        using (var c = d.CreateConnection(new DbFile(patchFile)))
        {
            c.Open();
            Version(c, 2);
            // Each UpDateTable row names a target database, a source table in the patch file, a
            // target table and an UpdateOption; four rows act on the base database and one on
            // settings. Together, the asserts below expect the base Item table to keep only the
            // patch's row, NewT to be created, and Keep to be left as it was.
            Sql(c, "CREATE TABLE [UpDateTable] ([Id] int, [DSN] nvarchar(50), [SourceTable] nvarchar(50), [TargetTable] nvarchar(50), [UpdateOption] int);" +
                   "INSERT INTO [UpDateTable] VALUES (1, 'ValvonixBase', 'Item', 'Item', 0), (2, 'ValvonixBase', 'Item', 'NewT', 1)," +
                   " (3, 'ValvonixBase', 'Item', 'Keep', 2), (4, 'ValvonixBase', 'Gone', 'Item', 3), (5, 'ValvonixSettings', 'Item', 'NewT', 1);" +
                   "CREATE TABLE [Item] ([Key] int PRIMARY KEY, [RunName] nvarchar(50), [Val] float); INSERT INTO [Item] VALUES (1, 'patched', 1.0);" +
                   "CREATE TABLE [Gone] ([Key] int PRIMARY KEY); INSERT INTO [Gone] VALUES (5)");
        }
        Table(B, "Item", (1, "old"), (5, "five"));
        Table(B, "Keep", (9, "mine"));
        // The base database is at major 1, older than the patch's 2; settings is already at 2.
        foreach (var (db, major) in new[] { (B, 1), (S, 2) })
            using (var c = d.CreateConnection(db)) { c.Open(); Version(c, major); }

        using (var patch = new PatchDatabase(patchFile, PatchDatabase.PatchType.kAS))
        {
            Assert.Equal(2, patch.PatchVersion.MajorVersion);
            patch.Run();
        }

        // After the run the base database also carries the patch's major version 2.
        Assert.Equal(new object[] { "patched" }, Rows(B, "SELECT [RunName] FROM [Item]").Select(r => r[0]));
        Assert.Single(Rows(B, "SELECT * FROM [NewT]"));
        Assert.Equal(new object[] { "mine" }, Rows(B, "SELECT [RunName] FROM [Keep]").Select(r => r[0]));
        using (var c = d.CreateConnection(B)) { c.Open(); Assert.Equal(2, PatchDatabase.GetPatchVersion(d, c).MajorVersion); }
        // Same version: left alone.
        Assert.False(DatabaseAccess.DoesTableExistsNoCache(S, "NewT"));
    }

    [Fact]
    public void SchemaUpdaterRunsStepsFromOldVersionAndMigrationUtilsChangeColumns()
    {
        IDatabase d = Fresh(D);
        using (var c = d.CreateConnection(D))
        {
            c.Open();
            Sql(c, "CREATE TABLE [DetObjAnnotationStrategy] ([Key] int PRIMARY KEY, [SystemByObject] bit NULL); INSERT INTO [DetObjAnnotationStrategy] VALUES (1, 1)");
        }
        // Starting from version 0 runs every update step of the table. The asserts below expect
        // version 2 in DatabaseVersion, a new AnnotationVisibilityStatus column set to 1, and
        // SystemByObject made non-nullable with its true value kept.
        DatabaseSchemaUpdater.Instance.UpdateTableToCurrent(D, "DetObjAnnotationStrategy", 0, false);
        DatabaseUpdater.Instance.UpdateDatabase(D); // already current: nothing more runs

        var row = Rows(D, "SELECT [AnnotationVisibilityStatus], [SystemByObject] FROM [DetObjAnnotationStrategy]").Single();
        Assert.Equal(1, Convert.ToInt32(row[0]));
        Assert.True((bool)row[1]);
        Assert.Equal(2, Convert.ToInt32(Rows(D, "SELECT [Version] FROM [DatabaseVersion] WHERE [TableName] = 'DetObjAnnotationStrategy'").Single()[0]));
        using (var c = d.CreateConnection(D))
        {
            c.Open();
            Assert.False(DatabaseAccess.GetTableColumnsInfo(d, c, "DetObjAnnotationStrategy").Single(x => x.Name == "SystemByObject").AllowNull);
        }

        var mig = new MigrationUtils(D);
        // A second AddColumn with the same name returns false; the rename keeps the stored "x",
        // and after removal only the three columns from the update are left.
        Assert.True(mig.AddColumn("DetObjAnnotationStrategy", Col("Extra", "x", len: 20)));
        Assert.False(mig.AddColumn("DetObjAnnotationStrategy", Col("Extra", "x", len: 20)));
        mig.RenameColumn("DetObjAnnotationStrategy", "Extra", "Extra2");
        Assert.Equal("x", Rows(D, "SELECT [Extra2] FROM [DetObjAnnotationStrategy]").Single()[0]);
        mig.RemoveColumn("DetObjAnnotationStrategy", "Extra2");
        Assert.Equal(new[] { "Key", "SystemByObject", "AnnotationVisibilityStatus" }, mig.GetTableColumnNames("DetObjAnnotationStrategy"));
    }

    [Fact]
    public void QualifierSetItemsAreAllMovedWhenOneQualifierIsNull()
    {
        IDatabase d = Fresh(D);
        using (var c = d.CreateConnection(D))
        {
            c.Open();
            Sql(c, "CREATE TABLE [DetObjQualifierSet] ([Key] int PRIMARY KEY, [Number of items] int, [ObjQualifier1] int, [ModelRole1] nvarchar(50), [Filter1] nvarchar(50), " +
                   "[ObjQualifier2] int, [ModelRole2] nvarchar(50), [Filter2] nvarchar(50)); INSERT INTO [DetObjQualifierSet] VALUES (7, 2, NULL, 'beam', NULL, 5, 'column', 'f')");
        }
        // Row 7 holds two qualifier slots, and the first has a null ObjQualifier. Both slots still
        // become DetObjQualifierSetItem rows that point back to key 7, the null kept in the first,
        // and the old table is left with only Key.
        DatabaseSchemaUpdater.Instance.UpdateTableToCurrent(D, "DetObjQualifierSet", 0, false);

        var items = Rows(D, "SELECT [ObjQualifier], [ModelRole], [IdDetObjQualifierSet] FROM [DetObjQualifierSetItem] ORDER BY [Key]");
        Assert.Equal(new object[] { "beam", "column" }, items.Select(r => r[1]));
        Assert.True(items[0].IsNull(0));
        Assert.Equal(5, Convert.ToInt32(items[1][0]));
        Assert.Equal(7, Convert.ToInt32(items[1][2]));
        Assert.Equal(new[] { "Key" }, new MigrationUtils(D).GetTableColumnNames("DetObjQualifierSet"));
    }

    [Fact]
    public void UpdateDatabaseRenamesAnOldXMLDataTable()
    {
        IDatabase d = Fresh(S);
        using (var c = d.CreateConnection(S))
        {
            c.Open();
            Sql(c, "CREATE TABLE [XMLData] ([Key] int PRIMARY KEY, [Data] text); INSERT INTO [XMLData] VALUES (1, 'x')");
        }
        // Here UpdateDatabase is given the file path instead of the enum; the table comes out
        // named XmlData with its data intact.
        DatabaseUpdater.Instance.UpdateDatabase(d.GetDatabasePath(S));

        DatabaseAccess.GetTablesNames(S, out string[] tables);
        Assert.Contains("XmlData", tables);
        Assert.Equal("x", Rows(S, "SELECT [Data] FROM [XmlData]").Single()[0]);
    }

    [Fact]
    public void MigrateMdbWithoutTheConverterMakesNoDatabase()
    {
        Fresh();
        string mdb = Path.Combine(RepositorySettings.Instance.DatabaseFolderPath, "ValvonixBase.mdb");
        // The file only needs to exist. MigrateMdb returns an empty result and writes no .sqlite
        // beside it.
        File.WriteAllBytes(mdb, new byte[16]);
        string result = DatabaseMigration.MigrateMdb(mdb, true);
        Assert.Equal(string.Empty, result);
        Assert.False(File.Exists(Path.ChangeExtension(mdb, "sqlite")));
    }
}
