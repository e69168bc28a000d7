/*
 * Implements IDatabase for SQL Server. It creates database files, either as a new database on the
 * default LocalDB server or as a copy of an embedded blank .mdf, and it hands out SqlClient
 * connections, commands, adapters and parameters. It also runs schema changes such as copying,
 * renaming, rebuilding and keying tables. Connection strings are not stored here: connection and
 * path lookups go through the SQLSrvConfiguration singleton, so SetConnectionString there changes
 * what later calls reach. Schema helpers take an open connection from the caller, while CopyTable,
 * DisableConstraints and TestConnection open their own for an eDatabase.
 */
using System;
using System.IO;
using System.Reflection;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;
using System.Linq;
using Autodesk.RenreDex.SqlLocalDB;
using ASRepository;

namespace ASRepositorySQLSrv
{
    public class SqlDatabase : IDatabase
    {
        #region IDatabase Members
        /// <summary>
        /// SQL Server limits identifiers to 128 characters, so CreateDatabaseFile keeps only the
        /// last 128 characters of the path as the database name.
        /// </summary>
        const int DB_NAME_LIMIT = 128;
        #region create database
        /// <summary>
        /// Returns 1 when the file exists afterwards and 0 otherwise. An existing file is left
        /// untouched and still gives 1. An unknown database type throws NotImplementedException
        /// only when the file is missing.
        /// </summary>
        public int CreateDatabaseFile(DbFile file, eDatabaseType databaseType)
        {
            if (!File.Exists(file.Path))
            {
                switch (databaseType)
                {
                    case eDatabaseType.TmpDatabase:

                        // Create the SQL server database
                        using (SqlConnection conn = new SqlConnection(SQLSrvConfiguration.Instance.DefaultConnString))
                        {
                            // Get the database name
                            string DBName = Path.GetFileNameWithoutExtension(file.Path);
                            // The full path serves as the database name and is cut from the front
                            // when long: a 140-character path goes through Substring(12), which
                            // keeps the last 128 characters.
                            string temp_DBName = file.Path.Length > DB_NAME_LIMIT ? file.Path.Substring(file.Path.Length - DB_NAME_LIMIT) : file.Path;
                            // Each value is escaped for its own context: ']' is doubled inside the
                            // bracketed name, and single quotes are doubled inside the string
                            // literals for the logical name and the file path.
                            using (SqlCommand cmd = new SqlCommand(string.Format("CREATE DATABASE [{0}] ON PRIMARY (NAME = '{1}', FILENAME = '{2}')", temp_DBName.Replace("]", "]]"), DBName.Replace("'", "''"), file.Path.Replace("'", "''")), conn))
                            {
                                // Errors from opening or creating are caught here, so the caller
                                // learns of a failure only through the final File.Exists result.
                                try
                                {
                                    conn.Open();
                                    cmd.ExecuteNonQuery();
                                }
                                catch (Exception)
                                {
                                }
                                finally
                                {
                                    if (conn.State == ConnectionState.Open)
                                    {
                                        conn.Close();
                                    }
                                }
                            }
                        }
                        break;

                    case eDatabaseType.ReusableDatabase:

                        // GetManifestResourceStream returns null when no resource has this name,
                        // so the name must match the embedded file exactly.
                        string resourceDb = "ASRepositorySQLSrv.ValvonixDetailProcessesBLANK.mdf";

                        // Copy mdf template from resources to local path
                        using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceDb))
                        using (FileStream fileStream = File.OpenWrite(file.Path))
                        {
                            // Copies in 4096-byte blocks and writes only the count actually read,
                            // so the last partial block is not padded.
                            byte[] bytes = new byte[4096];
                            int read;
                            while ((read = stream.Read(bytes, 0, 4096)) > 0)
                            {
                                fileStream.Write(bytes, 0, read);
                            }
                        }
                        break;

                    default:
                        throw new NotImplementedException(string.Format("Unknown database type {0}", databaseType.ToString()));

                }
            }
            return File.Exists(file.Path) ? 1 : 0;
        }
        #endregion

        public DbConnection CreateConnection(eDatabase db)
        {
            return SQLSrvConfiguration.Instance.CreateConnection(db);
        }
        public DbCommand CreateCommand()
        {
            return new SqlCommand();
        }
        /// <summary>
        /// Returns null instead of throwing when the connection is null or not a SqlConnection.
        /// DisableConstraints and CopyTable use the result directly, so they rely on connections
        /// from CreateConnection.
        /// </summary>
        public DbCommand CreateCommand(string commandText, DbConnection connection)
        {
            if (connection != null && connection is SqlConnection)
            {
                return new SqlCommand(commandText, connection as SqlConnection);
            }
            else
            {
                return null;
            }
        }
        public DbDataAdapter CreateDataAdapter()
        {
            return new SqlDataAdapter();
        }
        public DbCommandBuilder CreateCommandBuilder(DbDataAdapter adapter)
        {
            if (adapter != null && adapter is SqlDataAdapter)
            {
                return new SqlCommandBuilder(adapter as SqlDataAdapter);
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// A builder with no adapter is enough for QuoteIdentifier, which the schema helpers use to
        /// bracket table and column names.
        /// </summary>
        public DbCommandBuilder CreateCommandBuilder()
        {
            return new SqlCommandBuilder();
        }
        public DbDataAdapter CreateDataAdapter(string query, DbConnection connection)
        {
            if (connection != null && connection is SqlConnection)
            {
                return new SqlDataAdapter(query, connection as SqlConnection);
            }
            else
            {
                return null;
            }
        }
        public DbParameter CreateParameter(string name, object value)
        {
            return new SqlParameter(name, value);
        }
        public void SetConnection(eDatabase db, DbFile dbFile)
        {
            SQLSrvConfiguration.Instance.SetConnectionString(db, dbFile);
        }
        public string GetConnectionString(eDatabase db)
        {
            return SQLSrvConfiguration.Instance.GetConnectionString(db);
        }
        public string GetDatabaseFileExtension()
        {
            return SQLSrvConfiguration.GetDatabaseExtension();
        }
        public string GetDatabaseLogFileExtension()
        {
            return SQLSrvConfiguration.GetDatabaseLogExtension();
        }
        public DbConnection CreateConnection(DbFile file)
        {
            return SQLSrvConfiguration.Instance.CreateConnection(file);
        }
        public string GetDatabasePath(eDatabase db)
        {
            return SQLSrvConfiguration.Instance.GetDatabasePath(db);
        }
        /// <summary>
        /// Opens its own connection. NOCHECK CONSTRAINT all stops SQL Server from checking foreign
        /// key and check constraints on later writes to the table. tableName goes into the
        /// statement as given, so the caller supplies any quoting.
        /// </summary>
        public void DisableConstraints(eDatabase db, string tableName)
        {
            using (DbConnection connection = CreateConnection(db))
            {
                connection.Open();

                string disableAllConstraints = string.Format("ALTER TABLE {0} NOCHECK CONSTRAINT all", tableName);

                using (DbCommand command = CreateCommand(disableAllConstraints, connection))
                {
                    command.ExecuteNonQuery();
                }
            }
        }
        /// <summary>
        /// Copies a table within one database through SELECT INTO, which creates the target but
        /// copies no constraints. The primary key is therefore read first and added back
        /// afterwards. Any existing target table is dropped before the copy.
        /// </summary>
        public void CopyTable(eDatabase db, string originalTable, string targetTable, bool copyOnlySchema)
        {
            using (DbConnection connection = CreateConnection(db))
            {
                connection.Open();

                DbCommandBuilder commandBuilder = CreateCommandBuilder();

                string originalTableName = commandBuilder.QuoteIdentifier(originalTable);
                string copyTableName = commandBuilder.QuoteIdentifier(targetTable);

                if (DatabaseAccess.DoesTableExists(db, targetTable))
                {
                    DatabaseAccess.DropTable(this, connection, targetTable);
                }

                /// First find the primary keys for the original table
                string selectPrimaryKeyQuery = @"SELECT ColumnName = col.column_name FROM information_schema.table_constraints tc 
            INNER JOIN information_schema.key_column_usage col 
            ON col.Constraint_Name = tc.Constraint_Name AND col.Constraint_schema = tc.Constraint_schema 
            WHERE tc.Constraint_Type = 'Primary Key' AND col.Table_name =  @originalTable";


                List<string> primaryKeys = new List<string>();

                // Key columns are looked up by table name in information_schema, with the name
                // passed as a parameter.
                DbCommand command = CreateCommand(selectPrimaryKeyQuery, connection);

                var param = command.CreateParameter();
                param.ParameterName = "@originalTable";
                param.Value = originalTable;
                command.Parameters.Add(param);

                // The reader is closed before the next command runs, because a SqlConnection
                // without multiple active result sets allows only one open reader at a time.
                DbDataReader dr = command.ExecuteReader();
                while (dr.Read())
                {
                    primaryKeys.Add(dr.GetString(0));
                }
                dr.Close();
                command.Dispose();
                command = null;

                selectPrimaryKeyQuery = "SELECT * INTO " + copyTableName + " FROM " + originalTableName;

                // WHERE 1 = 0 matches no row, so SELECT INTO creates the columns with no data.
                if (copyOnlySchema)
                {
                    selectPrimaryKeyQuery += " WHERE 1 = 0";
                }

                command = CreateCommand(selectPrimaryKeyQuery, connection);


                command.ExecuteNonQuery();

                string alterPrimaryKeysQuery = string.Empty;
                // Only a single-column key is re-created. With no key or a multi-column key, the
                // copy has no primary key.
                if (primaryKeys.Count == 1)
                {
                    alterPrimaryKeysQuery = "ALTER TABLE " + copyTableName + " ADD PRIMARY KEY (" + commandBuilder.QuoteIdentifier(primaryKeys[0]) + ")";

                    command = CreateCommand(alterPrimaryKeysQuery, connection);

                    command.ExecuteNonQuery();
                }

                connection.Close();
            }
        }
        #region Properties
        /// <summary>
        /// The value includes the single quotes, so it can go straight into a SQL comparison as a
        /// string literal.
        /// </summary>
        public string GetTableSchema
        {
            get
            {
                return "'BASE TABLE'";
            }
        }
        public string GetDateTimeFormat
        {
            get
            {
                return "%Y-%m-%d %H:%M:%S";
            }
        }
        public string MaxVarcharValue
        {
            get
            {
                return "MAX"; // According to https://docs.microsoft.com/en-us/sql/t-sql/data-types/nvarchar-transact-sql
                          // Variable-length strings that use the UNICODE UCS-2 character set.
                          // n defines the string length and can be a value from 1 through 4,000.
                          // max indicates that the maximum storage size is 2^31-1 bytes(2 GB).
            }
        }
        #endregion
        /// <summary>
        /// Returns 1 on success and 0 on any exception. Pools are cleared so that pooled
        /// connections to the file do not keep the database in use. The connection is opened only
        /// to learn the database name the server gave the attached file.
        /// </summary>
        public int DetachDatabase(DbFile file, bool forceDbToGoOffline)
        {
            try
            {
                using (var conn = CreateConnection(file))
                {
                    SqlConnection.ClearAllPools();
                    conn.Open();
                    var dbName = conn.Database;
                    SqlConnection.ClearPool((SqlConnection)conn);
                    // A database cannot be detached while this session is using it, so the
                    // commands run from master.
                    conn.ChangeDatabase("master");

                    using (var cmd = conn.CreateCommand())
                    {
                        // SET OFFLINE WITH ROLLBACK IMMEDIATE rolls back and ends other sessions'
                        // work, so those sessions do not block the detach.
                        if (forceDbToGoOffline)
                        {
                            cmd.CommandText = $"ALTER DATABASE [{dbName.Replace("]", "]]")}] SET OFFLINE WITH ROLLBACK IMMEDIATE;";
                            cmd.ExecuteNonQuery();
                        }

                        cmd.CommandText = $"EXEC master.dbo.sp_detach_db @dbname = N'{dbName.Replace("'", "''")}'";
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception)
            {
                return 0;
            }

            return 1;
        }
        /// <summary>
        /// Looks up the attached file path for db. An empty path, as for an entry with no file yet,
        /// skips the detach and still returns 1. An exception from the lookup or from building the
        /// DbFile returns 0.
        /// </summary>
        public int DetachDatabase(eDatabase db, bool setOfflineState)
        {
            try
            {
                string filePath = GetDatabasePath(db);

                if (!string.IsNullOrEmpty(filePath))
                {
                    DbFile dbFile = new DbFile(filePath);
                    DetachDatabase(dbFile, setOfflineState);
                }
            }
            catch (Exception)
            {
                return 0;
            }

            return 1;
        }
        /// <summary>
        /// sp_rename receives the old and new names as parameters, so neither name is placed into
        /// the SQL text.
        /// </summary>
        public void RenameTable(DbConnection connection, string table, string newTableName)
        {
            using (DbCommand command = connection.CreateCommand())
            {
                command.CommandText = "exec sp_rename @objname, @newname";
                command.CommandType = CommandType.Text;

                DbParameter objName = command.CreateParameter();
                objName.ParameterName = "@objname";
                objName.Value = table;
                command.Parameters.Add(objName);

                DbParameter newName = command.CreateParameter();
                newName.ParameterName = "@newname";
                newName.Value = newTableName;
                command.Parameters.Add(newName);

                command.ExecuteNonQuery();
            }
        }
        public void RenameColumn(DbConnection connection, string table, string column, string newName)
        {
            using (DbCommand command = connection.CreateCommand())
            {
                command.CommandText = "exec sp_rename @objname, @newname, 'COLUMN'";
                command.CommandType = CommandType.Text;

                DbParameter objNameParam = command.CreateParameter();
                objNameParam.ParameterName = "@objname";
                // For a column, sp_rename expects "table.column" together with the 'COLUMN' type:
                // table Parts and column Qty give Parts.Qty.
                objNameParam.Value = table + "." + column;
                command.Parameters.Add(objNameParam);

                DbParameter newNameParam = command.CreateParameter();
                newNameParam.ParameterName = "@newname";
                newNameParam.Value = newName;
                command.Parameters.Add(newNameParam);

                command.ExecuteNonQuery();
            }
        }
        public void ModifyColumn(DbConnection connection, string table, string column, ColumnInfo ci)
        {
            using (DbCommand command = connection.CreateCommand())
            {
                DbCommandBuilder commandBuilder = CreateCommandBuilder();

                string tableQuoted = commandBuilder.QuoteIdentifier(table);

                // The column name and type both come from ci.GetFormatedString. Only the table
                // name is quoted here.
                command.CommandText = "ALTER TABLE " + tableQuoted + " ALTER COLUMN " + ci.GetFormatedString(this);
                command.CommandType = CommandType.Text;

                command.ExecuteNonQuery();
            }
        }
        public void RemoveColumn(DbConnection connection, string table, string column)
        {
            using (DbCommand command = connection.CreateCommand())
            {
                DbCommandBuilder commandBuilder = CreateCommandBuilder();

                string tableQuoted = commandBuilder.QuoteIdentifier(table);
                string columnQuoted = commandBuilder.QuoteIdentifier(column);

                command.CommandText = "ALTER TABLE " + tableQuoted + " DROP COLUMN " + columnQuoted;
                command.CommandType = CommandType.Text;
                command.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Rebuilds a table with a new schema while keeping its rows. It renames the table to
        /// table_backup, creates the new table without a key, copies the rows across, drops the
        /// backup, and then adds the primary key. The old column names are read first, while the
        /// name still refers to the original table.
        /// </summary>
        public void CreateNewTableFrom(DbConnection connection, string table, ICollection<ColumnInfo> info, Dictionary<string, string> mapColumns = null)
        {
            // Retrieve the current columns inside the procedure
            IEnumerable<string> tableColumnsNames = DatabaseAccess.GetTableColumnsInfo(this, connection, table).Select(c => c.Name);

            // Rename current table to new name
            string tableNameBackup = table + "_backup";
            // No table named table_backup may already exist, or sp_rename fails before anything is
            // changed.
            RenameTable(connection, table, tableNameBackup);

            // Create a new table, with the schema in table argument
            IEnumerable<string> newTableColumnsNames = info.Select(c => c.GetFormatedString(this));
            // The new table is created with an empty key list, and the key is added only after the
            // rows are copied.
            CreateTable(connection, table, newTableColumnsNames, new List<string>());

            // Without a map, each old column copies to the column of the same name, for example
            // {Id: Id, Name: Name}.
            if (mapColumns == null)
            {
                mapColumns = new Dictionary<string, string>();
                foreach (string column in tableColumnsNames)
                {
                    mapColumns.Add(column, column);
                }
            }

            // Copy the contents from oldTableName to new one
            DatabaseAccess.CopyTableContents(this, connection, tableNameBackup, table, mapColumns);

            // Drop the backup table
            DatabaseAccess.DropTable(this, connection, tableNameBackup);

            // Key columns come from the IsKey flags in info, not from the old table.
            IEnumerable<string> primaryKeys = from c in info where c.IsKey == true select c.Name;
            AddPrimaryKey(connection, table, primaryKeys);
        }
        /// <summary>
        /// Builds one constraint named PK_&lt;table&gt; over all the given columns: table Parts
        /// with keys Id and Rev gives ALTER TABLE [Parts] ADD CONSTRAINT [PK_Parts] PRIMARY
        /// KEY([Id],[Rev]).
        /// </summary>
        public void AddPrimaryKey(DbConnection connection, string table, IEnumerable<string> primaryKeys)
        {
            DbCommandBuilder commandBuilder = CreateCommandBuilder();

            string tableQuoted = commandBuilder.QuoteIdentifier(table);

            string commandText = string.Format("ALTER TABLE {0} ADD CONSTRAINT [PK_{1}] PRIMARY KEY({2})",
                tableQuoted, table, string.Join(",", (from c in primaryKeys select commandBuilder.QuoteIdentifier(c)).ToArray()));
            using (DbCommand command = connection.CreateCommand())
            {
                command.CommandType = CommandType.Text;
                command.CommandText = commandText;
                command.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Column strings are inserted as given, separated by commas, and only the table and key
        /// names are quoted. For table T, columns "Id int" and "Name nvarchar(50)" and key Id, the
        /// text is CREATE TABLE [T] (Id int,Name nvarchar(50), CONSTRAINT [PK_T] PRIMARY KEY
        /// ([Id])).
        /// </summary>
        public void CreateTable(DbConnection connection, string table, IEnumerable<string> columnsNamesAndTypes, ICollection<string> pkColumns)
        {
            DbCommandBuilder commandBuilder = CreateCommandBuilder();

            string quotedString = commandBuilder.QuoteIdentifier(table);

            string pkString = "";
            if (pkColumns.Count > 0)
            {
                pkString = string.Format(", CONSTRAINT {0} PRIMARY KEY ({1})",
                    commandBuilder.QuoteIdentifier("PK_" + table),
                    string.Join(",", (from c in pkColumns select commandBuilder.QuoteIdentifier(c)))
                    );
            }

            string createTableCommandSchema = "CREATE TABLE {0} ({1}{2})";

            using (DbCommand command = connection.CreateCommand())
            {
                command.CommandType = CommandType.Text;
                command.CommandText = string.Format(createTableCommandSchema,
                    quotedString,
                    string.Join(",", columnsNamesAndTypes.ToArray()),
                    pkString);
                command.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Maps a .NET type's full name to a SQL Server type, and an unlisted name throws. Strings
        /// get an explicit length only from 1 to 255, so maxLen 50 gives nvarchar(50) while 0 or
        /// 300 give nvarchar(max).
        /// </summary>
        public string GetSQLTypeFromDataType(string dataType, int maxLen = 0)
        {
            string retValue = ""; // NOTE: It is important to comply with situation when the type could not be mapped and API SHOULD FINISH RETURNING "" to the caller.

            //According to https://docs.microsoft.com/en-us/dotnet/framework/data/adonet/sql-server-data-type-mappings
            // navigate the dataType and return respective
            switch (dataType)
            {
                case "System.String":
                    // NOTE: The MS sql server supports the NVARCHAR(MAX/length) only.
                    // Variable-length strings that use the UNICODE UCS-2 character set.
                    // n defines the string length and can be a value from 1 through 4,000.
                    // max indicates that the maximum storage size is 2^31-1 bytes(2 GB).

                    string maxValue = maxLen > 0 && maxLen <= 255 ? maxLen.ToString() : "max";  // According to https://docs.microsoft.com/en-us/sql/t-sql/data-types/nvarchar-transact-sql

                    retValue = "nvarchar(" + maxValue + ")";
                    break;

                case "System.Int16":
                    retValue = "smallint";
                    break;

                case "System.Int32":
                    retValue = "int";
                    break;

                // numeric is written without precision or scale, so SQL Server applies its default
                // for both.
                case "System.Decimal":
                    retValue = "numeric";
                    break;

                case "System.Double":
                    retValue = "float";
                    break;

                case "System.Single":
                    retValue = "real";
                    break;

                case "System.Int64":
                    retValue = "bigint";
                    break;

                case "System.DateTime":
                    retValue = "datetime";
                    break;

                case "System.Boolean":
                    retValue = "bit";
                    break;

                case "System.Byte":
                    retValue = "tinyint";
                    break;

                default:
                    throw new Exception(dataType + " not implemented !");
            }

            return retValue;

        }
        /// <summary>
        /// In SQL Server, most date and time functions are non-deterministic, 
        /// so any computed columns that use this function must be PERSISTED columns.
        /// </summary>
        /// <param name="ci">The column info</param>
        /// <returns> SQL type declaration</returns>
        public string GetSQLTypeFromColumnInfo(ColumnInfo ci)
        {
            // A stored SQL type wins. For nvarchar or varchar, the length is added with the same 1
            // to 255 range as GetSQLTypeFromDataType, so MaxLength 40 gives nvarchar(40) and
            // MaxLength 0 gives nvarchar(max).
            string retValue = ci.SqlDataType; // NOTE: Use the SQL declaration primarily if it stored in xml scheme
            string sqlTypeLower = ci.SqlDataType.ToLower();
            if (sqlTypeLower == "nvarchar" || sqlTypeLower == "varchar")
            {
                string maxValue = ci.MaxLength > 0 && ci.MaxLength < 256 ? string.Format("({0})", ci.MaxLength.ToString()) : "(max)";
                retValue += maxValue;
            }

            // An empty SqlDataType falls back to mapping the .NET DataType name, which throws for
            // unmapped types.
            if (retValue == "")
            {
                retValue = GetSQLTypeFromDataType(ci.DataType, ci.MaxLength);
            }

            return retValue;
        }
        /// <summary>
        /// Returns 1 if a connection for db opens and 0 otherwise, putting the exception text in
        /// exceptionMessage. The connection is disposed either way.
        /// </summary>
        public int TestConnection(eDatabase db, ref string exceptionMessage)
        {
            try
            {
                using (DbConnection conn = CreateConnection(db))
                {
                    conn.Open();

                    return 1;
                }
            }
            catch (Exception ex)
            {
                exceptionMessage = ex.Message;

                return 0;
            }
        }
        public void SetConnectionString(eDatabase db, string connStr)
        {
            SQLSrvConfiguration.Instance.SetConnectionString(db, connStr);
        }
        #endregion

        /// <summary>
        /// Check if the database engine is properly installed
        /// Guard against errors in the API when coping database files to local machine (Unac startup settings)
        /// </summary>
        public bool CheckDbEngine(bool doAutoRepair = true)
        {
            // Starts as true, so with no LocalDB instance in the stored connection strings the
            // loop does not run and the engine counts as healthy.
            bool engineIsHealthy = true;

            foreach (string localDbInstanceName in SQLSrvConfiguration.Instance.GetUsedLocalDbInstances())
            {
                // Each instance is checked and, when it is unhealthy and doAutoRepair is set,
                // repaired. The repair result then replaces the check result.
                var manager = new LocalDbInstanceManagerMgd(localDbInstanceName);
                engineIsHealthy = manager.verifyInstanceHealth();

                if (!engineIsHealthy && doAutoRepair)
                {
                    engineIsHealthy = manager.repairInstance();
                }
            }

            return engineIsHealthy;
        }

    }
}
