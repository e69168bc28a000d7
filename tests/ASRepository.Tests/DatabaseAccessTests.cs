/*
 * Exercises the static DatabaseAccess API against SQLite databases made fresh by the Db helpers.
 * The first test covers single records by key, key allocation, column queries and the per-table
 * value cache. The second covers copying, merging, deleting rows and dropping between two
 * databases opened on explicit connections. Each test starts with Fresh, which moves the
 * repository to a new temp folder and clears the caches, so no test sees another's data.
 */
using System.Collections.Generic;
using System.Linq;
using ASRepository;
using Xunit;
using static Db;

public class DatabaseAccessTests
{
    /// <summary>
    /// B and S stand for the two databases used; together with using static Db they keep calls such
    /// as Table(B, ...) short.
    /// </summary>
    const eDatabase B = eDatabase.kBase, S = eDatabase.kSettings;

    [Fact]
    public void RecordsByKeyNextKeyColumnValuesAndTableCache()
    {
        // Fresh creates the base database file that Table then creates its table in.
        Fresh(B);
        Table(B, "Item", (1, "one"));
        Assert.True(DatabaseAccess.DoesTableExists(B, "Item"));
        Assert.True(DatabaseAccess.DoesColumnExists(B, "Item", "Val"));
        Assert.False(DatabaseAccess.DoesColumnExists(B, "Item", "Nope"));

        // key selects the row by its Key column; read names the columns to fetch, and ReadRecord
        // fills their Value in place through ref.
        var key = new List<ColumnInfo> { Col("Key", 1) };
        var read = new List<ColumnInfo> { Col("RunName") };
        Assert.True(DatabaseAccess.UpdateRecord(B, "Item", key, new List<ColumnInfo> { Col("RunName", "uno") }));
        Assert.True(DatabaseAccess.ReadRecord(B, "Item", key, ref read));
        Assert.Equal("uno", read[0].Value);

        // AppendNewLine reports the key it gave the new row: after row 1 that is 2, so the next
        // free key is 3.
        object newKey = null;
        Assert.True(DatabaseAccess.AppendNewLine(B, "Item", ref newKey, false));
        Assert.Equal(2, newKey);
        Assert.Equal(3, DatabaseAccess.GetNextAvailableKey(B, "Item", false));
        Assert.True(DatabaseAccess.GetKeyAtRunname(B, "Item", "uno", out object found));
        Assert.Equal(1, System.Convert.ToInt32(found));
        // Both rows match Key > 0: row 1 gives the updated "uno", and the appended row 2, whose
        // RunName was never set, comes back as an empty string.
        Assert.True(DatabaseAccess.GetColumnValues(B, "Item", "Key > 0", null, 1, out object[] names));
        Assert.Equal(new object[] { "uno", "" }, names);

        // Values are served from the table cache until it is reset.
        Assert.True(DatabaseAccess.GetTableColumnValue(B, "Item", "Key", 1, 1, out object v));
        // This raw SQL goes around DatabaseAccess, so the cached "uno" is still returned until
        // resetCache clears this table's entry.
        DatabaseAccess.ExecuteSQLStatement(B, "UPDATE [Item] SET [RunName] = 'raw' WHERE [Key] = 1");
        DatabaseAccess.GetTableColumnValue(B, "Item", "Key", 1, 1, out v);
        Assert.Equal("uno", v);
        DatabaseAccess.resetCache(B, "Item");
        DatabaseAccess.GetTableColumnValue(B, "Item", "Key", 1, 1, out v);
        Assert.Equal("raw", v);

        // Once row 1 is deleted by key, ReadRecord reports false; DeleteLine then removes row 2 by
        // its key value, leaving the table empty.
        Assert.True(DatabaseAccess.DeleteRecord(B, "Item", key));
        Assert.False(DatabaseAccess.ReadRecord(B, "Item", key, ref read));
        Assert.True(DatabaseAccess.DeleteLine(B, "Item", 2));
        Assert.Empty(Rows(B, "SELECT * FROM [Item]"));
    }

    [Fact]
    public void CopyMergeDeleteRowsAndDropBetweenDatabases()
    {
        // Fresh's IDatabase is kept here because the merge, delete and drop calls take it together
        // with open connections rather than an eDatabase.
        IDatabase d = Fresh(B, S);
        Table(B, "Item", (1, "new"), (2, "two"));
        // With false the rows are copied too; with true only the schema is copied, and that schema
        // still marks Key as the primary key, as the column info below shows.
        DatabaseAccess.CopyTable(B, "Item", "ItemCopy", false);
        DatabaseAccess.CopyTable(B, "Item", "ItemSchema", true);
        Assert.Equal(2, Rows(B, "SELECT * FROM [ItemCopy]").Length);
        Assert.Empty(Rows(B, "SELECT * FROM [ItemSchema]"));
        using (var c = d.CreateConnection(B))
        {
            c.Open();
            Assert.Equal(new[] { "Key" }, DatabaseAccess.GetTableColumnsInfo(d, c, "ItemSchema").Where(x => x.IsKey).Select(x => x.Name));
        }

        // The settings table overlaps the base on key 1 ("old" against "new") and adds key 3,
        // which the base lacks.
        Table(S, "Item", (1, "old"), (3, "three"));
        using (var src = d.CreateConnection(B))
        using (var dst = d.CreateConnection(S))
        {
            src.Open(); dst.Open();
            // Merging base into settings overwrites key 1, adds key 2 and keeps key 3, giving new,
            // two, three in key order.
            DatabaseAccess.MergeTables(d, src, "Item", d, dst, "Item");
            Assert.Equal(new object[] { "new", "two", "three" }, Rows(S, "SELECT [RunName] FROM [Item] ORDER BY [Key]").Select(r => r[0]));
            // Only the target rows whose keys also exist in the source (1 and 2) are removed,
            // leaving key 3.
            DatabaseAccess.DeleteTableRows(d, src, "Item", d, dst, "Item");
            Assert.Equal(new object[] { 3 }, Rows(S, "SELECT [Key] FROM [Item]").Select(r => r[0]));
            DatabaseAccess.DropTable(d, dst, "Item");
        }
        Assert.False(DatabaseAccess.DoesTableExistsNoCache(S, "Item"));
    }
}
