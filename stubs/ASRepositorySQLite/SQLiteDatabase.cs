// Stand-in for the SQL Server database backend (003's SqlDatabase): the same IDatabase over SQLite
// files. SQLite accepts the [bracket] names the code writes; what SQL Server does with ALTER
// COLUMN, ADD PRIMARY KEY or sp_rename is done here the SQLite way (ALTER TABLE ... RENAME, or a
// rebuild of the table that keeps its rows).
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using ASRepository;

namespace ASRepositorySQLite
{
    public class SQLiteDatabase : IDatabase
    {
        /// <summary>
        /// Creates an empty database file when there is none. Both kinds start empty: SQLite needs
        /// no template file. Returns 1 if the file exists afterwards.
        /// </summary>
        public int CreateDatabaseFile(DbFile file, eDatabaseType databaseType)
        {
            if (!File.Exists(file.Path))
            {
                switch (databaseType)
                {
                    case eDatabaseType.TmpDatabase:
                    case eDatabaseType.ReusableDatabase:
                        try
                        {
                            SQLiteConnection.CreateFile(file.Path);
                        }
                        catch (Exception)
                        {
                        }
                        break;
                    default:
                        throw new NotImplementedException(string.Format("Unknown database type {0}", databaseType.ToString()));
                }
            }
            return File.Exists(file.Path) ? 1 : 0;
        }

        public DbConnection CreateConnection(eDatabase db)
        {
            return SQLiteConfiguration.Instance.CreateConnection(db);
        }

        public DbConnection CreateConnection(DbFile file)
        {
            return SQLiteConfiguration.Instance.CreateConnection(file);
        }

        public DbCommand CreateCommand()
        {
            return new SQLiteCommand();
        }

        public DbCommand CreateCommand(string commandText, DbConnection connection)
        {
            return connection is SQLiteConnection ? new SQLiteCommand(commandText, (SQLiteConnection)connection) : null;
        }

        public DbDataAdapter CreateDataAdapter(string query, DbConnection connection)
        {
            return connection is SQLiteConnection ? new SQLiteDataAdapter(query, (SQLiteConnection)connection) : null;
        }

        public DbCommandBuilder CreateCommandBuilder()
        {
            return new SQLiteBracketCommandBuilder();
        }

        public DbParameter CreateParameter(string name, object value)
        {
            return new SQLiteParameter(name, value);
        }

        public void SetConnection(eDatabase db, DbFile dbFile)
        {
            SQLiteConfiguration.Instance.SetConnectionString(db, dbFile);
        }

        public void SetConnectionString(eDatabase db, string connStr)
        {
            SQLiteConfiguration.Instance.SetConnectionString(db, connStr);
        }

        public string GetConnectionString(eDatabase db)
        {
            return SQLiteConfiguration.Instance.GetConnectionString(db);
        }

        public string GetDatabaseFileExtension()
        {
            return SQLiteConfiguration.GetDatabaseExtension();
        }

        public string GetDatabasePath(eDatabase db)
        {
            return SQLiteConfiguration.Instance.GetDatabasePath(db);
        }

        /// <summary>
        /// SQLite checks foreign keys only on connections that switch them on, and a new
        /// connection has them off; this turns them off on a connection of the database.
        /// </summary>
        public void DisableConstraints(eDatabase db, string tableName)
        {
            using (DbConnection connection = CreateConnection(db))
            {
                connection.Open();
                using (DbCommand command = CreateCommand("PRAGMA foreign_keys = OFF", connection))
                {
                    command.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Drops an existing target table, creates it with the columns and primary key of the
        /// original, and copies the rows unless only the schema is wanted.
        /// </summary>
        public void CopyTable(eDatabase db, string originalTable, string targetTable, bool copyOnlySchema)
        {
            using (DbConnection connection = CreateConnection(db))
            {
                connection.Open();

                if (DatabaseAccess.DoesTableExists(db, targetTable))
                {
                    DatabaseAccess.DropTable(this, connection, targetTable);
                }

                List<ColumnInfo> columns = DatabaseAccess.GetTableColumnsInfo(this, connection, originalTable).ToList();
                CreateTable(connection, targetTable, columns.Select(c => c.GetFormatedString(this)), columns.Where(c => c.IsKey).Select(c => c.Name).ToList());

                if (!copyOnlySchema)
                {
                    DatabaseAccess.CopyTableContents(this, connection, originalTable, targetTable, null);
                }
                connection.Close();
            }
            DatabaseAccess.resetCache(db, targetTable);
        }

        /// <summary>
        /// SQLite compares table names without regard to case, so a rename by case alone goes
        /// through a temporary name.
        /// </summary>
        public void RenameTable(DbConnection connection, string table, string newTableName)
        {
            DbCommandBuilder builder = CreateCommandBuilder();
            if (table != newTableName && string.Equals(table, newTableName, StringComparison.OrdinalIgnoreCase))
            {
                RenameTable(connection, table, table + "_rename");
                table += "_rename";
            }
            Execute(connection, "ALTER TABLE " + builder.QuoteIdentifier(table) + " RENAME TO " + builder.QuoteIdentifier(newTableName));
        }

        public void RenameColumn(DbConnection connection, string table, string column, string newName)
        {
            DbCommandBuilder builder = CreateCommandBuilder();
            Execute(connection, "ALTER TABLE " + builder.QuoteIdentifier(table) + " RENAME COLUMN " + builder.QuoteIdentifier(column) + " TO " + builder.QuoteIdentifier(newName));
        }

        /// <summary>
        /// SQLite has no ALTER COLUMN: the table is rebuilt with the column's new definition and
        /// keeps its rows and its primary key.
        /// </summary>
        public void ModifyColumn(DbConnection connection, string table, string column, ColumnInfo ci)
        {
            List<ColumnInfo> columns = DatabaseAccess.GetTableColumnsInfo(this, connection, table).ToList();
            int index = columns.FindIndex(c => string.Equals(c.Name, column, StringComparison.OrdinalIgnoreCase));
            if (index < 0)
                throw new ArgumentException($"Column {column} does not exist in {table}.");

            var map = columns.ToDictionary(c => c.Name, c => c.Name);
            map.Remove(columns[index].Name);
            map.Add(columns[index].Name, ci.Name);
            bool wasKey = columns[index].IsKey;
            columns[index] = ci;
            ci.IsKey = ci.IsKey || wasKey;
            Rebuild(connection, table, columns, map);
        }

        public void RemoveColumn(DbConnection connection, string table, string column)
        {
            DbCommandBuilder builder = CreateCommandBuilder();
            Execute(connection, "ALTER TABLE " + builder.QuoteIdentifier(table) + " DROP COLUMN " + builder.QuoteIdentifier(column));
        }

        /// <summary>
        /// Same steps as the SQL Server backend: rename the table to "&lt;table&gt;_backup", create
        /// the new table, copy the rows across, drop the backup, then add the key.
        /// </summary>
        public void CreateNewTableFrom(DbConnection connection, string table, ICollection<ColumnInfo> info, Dictionary<string, string> mapColumns = null)
        {
            IEnumerable<string> tableColumnsNames = DatabaseAccess.GetTableColumnsInfo(this, connection, table).Select(c => c.Name).ToList();

            string tableNameBackup = table + "_backup";
            RenameTable(connection, table, tableNameBackup);

            CreateTable(connection, table, info.Select(c => c.GetFormatedString(this)), new List<string>());

            if (mapColumns == null)
            {
                mapColumns = new Dictionary<string, string>();
                foreach (string column in tableColumnsNames)
                {
                    mapColumns.Add(column, column);
                }
            }

            DatabaseAccess.CopyTableContents(this, connection, tableNameBackup, table, mapColumns);
            DatabaseAccess.DropTable(this, connection, tableNameBackup);

            IEnumerable<string> primaryKeys = from c in info where c.IsKey == true select c.Name;
            AddPrimaryKey(connection, table, primaryKeys);
        }

        /// <summary>
        /// SQLite takes a primary key only when a table is created, so the table is rebuilt with
        /// the key and keeps its rows.
        /// </summary>
        public void AddPrimaryKey(DbConnection connection, string table, IEnumerable<string> primaryKeys)
        {
            var keys = primaryKeys.ToList();
            List<ColumnInfo> columns = DatabaseAccess.GetTableColumnsInfo(this, connection, table).ToList();
            foreach (ColumnInfo c in columns)
                c.IsKey = keys.Contains(c.Name, StringComparer.OrdinalIgnoreCase);
            Rebuild(connection, table, columns, columns.ToDictionary(c => c.Name, c => c.Name));
        }

        public void CreateTable(DbConnection connection, string table, IEnumerable<string> columnsNamesAndTypes, ICollection<string> pkColumns)
        {
            DbCommandBuilder commandBuilder = CreateCommandBuilder();

            string pkString = "";
            if (pkColumns.Count > 0)
            {
                pkString = string.Format(", CONSTRAINT {0} PRIMARY KEY ({1})",
                    commandBuilder.QuoteIdentifier("PK_" + table),
                    string.Join(",", pkColumns.Select(c => commandBuilder.QuoteIdentifier(c))));
            }

            Execute(connection, string.Format("CREATE TABLE {0} ({1}{2})",
                commandBuilder.QuoteIdentifier(table), string.Join(",", columnsNamesAndTypes.ToArray()), pkString));
        }

        /// <summary>
        /// The SQL Server type names, which SQLite accepts; strings longer than 255 (or of no
        /// length) are text.
        /// </summary>
        private string GetSQLTypeFromDataType(string dataType, int maxLen = 0)
        {
            switch (dataType)
            {
                case "System.String":
                    return maxLen > 0 && maxLen <= 255 ? "nvarchar(" + maxLen + ")" : "text";
                case "System.Int16":
                    return "smallint";
                case "System.Int32":
                    return "int";
                case "System.Decimal":
                    return "numeric";
                case "System.Double":
                    return "float";
                case "System.Single":
                    return "real";
                case "System.Int64":
                    return "bigint";
                case "System.DateTime":
                    return "datetime";
                case "System.Boolean":
                    return "bit";
                case "System.Byte":
                    return "tinyint";
                case "System.Byte[]":
                    return "blob";
                default:
                    throw new Exception(dataType + " not implemented !");
            }
        }

        /// <summary>
        /// The declared type when the column has one (with its length for nvarchar and varchar),
        /// otherwise the type of its .NET data type.
        /// </summary>
        public string GetSQLTypeFromColumnInfo(ColumnInfo ci)
        {
            string retValue = ci.SqlDataType ?? string.Empty;
            string sqlTypeLower = retValue.ToLowerInvariant();
            if (sqlTypeLower == "nvarchar" || sqlTypeLower == "varchar")
            {
                if (ci.MaxLength > 0 && ci.MaxLength < 256)
                    retValue += string.Format("({0})", ci.MaxLength);
                else
                    retValue = "text";
            }

            if (retValue == "")
            {
                retValue = GetSQLTypeFromDataType(ci.DataType, ci.MaxLength);
            }
            return retValue;
        }

        private void Rebuild(DbConnection connection, string table, List<ColumnInfo> columns, Dictionary<string, string> mapColumns)
        {
            string tableNameBackup = table + "_rebuild";
            RenameTable(connection, table, tableNameBackup);
            CreateTable(connection, table, columns.Select(c => c.GetFormatedString(this)), columns.Where(c => c.IsKey).Select(c => c.Name).ToList());
            DatabaseAccess.CopyTableContents(this, connection, tableNameBackup, table, mapColumns);
            DatabaseAccess.DropTable(this, connection, tableNameBackup);
        }

        private static void Execute(DbConnection connection, string sql)
        {
            using (DbCommand command = connection.CreateCommand())
            {
                command.CommandType = CommandType.Text;
                command.CommandText = sql;
                command.ExecuteNonQuery();
            }
        }
    }
}
