/*
 * Opens the database file and reads every table name from the connection's TABLES schema. For each
 * table that has both the English and USEnglish columns, it runs one UPDATE that copies English
 * text into empty USEnglish cells. Names are quoted through the command builder, and the
 * connection stays open for the whole pass.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace ASRepository.Localization
{
    /// <summary>
    /// Localizes the strings of a database file: tables that carry one name column per language
    /// get the column of the current language (USEnglish, the only one) filled from the English
    /// one where it is empty.
    /// </summary>
    public static class DatabaseLocalization
    {
        private const string SourceLanguageColumn = "English";
        private const string LanguageColumn = "USEnglish";

        public static void TranslateDatabase(string dbPath)
        {
            IDatabase database = DatabaseFactory.CreateDatabase();
            using (DbConnection conn = database.CreateConnection(new DbFile(dbPath)))
            {
                conn.Open();
                // All names are gathered before any update, so the schema table is released before
                // commands run on the same connection.
                var tables = new List<string>();
                using (DataTable schema = conn.GetSchema("TABLES"))
                {
                    // Column index 2 of each schema row is taken as the table name.
                    foreach (DataRow row in schema.Rows)
                        tables.Add(row[2].ToString());
                }

                DbCommandBuilder builder = database.CreateCommandBuilder();
                string target = builder.QuoteIdentifier(LanguageColumn);
                string source = builder.QuoteIdentifier(SourceLanguageColumn);
                foreach (string table in tables)
                {
                    // Names are matched case-insensitively, so a column spelled "english" still
                    // counts.
                    var columns = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                    foreach (ColumnInfo ci in DatabaseAccess.GetTableColumnsInfo(database, conn, table))
                        columns.Add(ci.Name);
                    if (!columns.Contains(SourceLanguageColumn) || !columns.Contains(LanguageColumn))
                        continue;

                    // Only NULL or '' targets are filled, and only where English is not NULL. For
                    // example, target '' with English 'Door' becomes 'Door', while an existing
                    // 'Door (US)' is kept, so a second run changes nothing.
                    using (DbCommand cmd = database.CreateCommand(
                        $"UPDATE {builder.QuoteIdentifier(table)} SET {target} = {source} WHERE ({target} IS NULL OR {target} = '') AND {source} IS NOT NULL", conn))
                    {
                        cmd.ExecuteNonQuery();
                    }
                }
            }
        }
    }
}
