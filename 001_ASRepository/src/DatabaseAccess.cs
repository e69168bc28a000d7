/*
 * Reads, writes and inspects tables in the application's databases, selected by eDatabase. It
 * covers table and column existence checks, column schema lookup, single-row reads and writes, key
 * allocation, and copying, deleting or merging rows between two connections. Most methods get an
 * IDatabase from DatabaseFactory and open their own connection; the copy, drop and merge helpers
 * use connections the caller supplies. Static dictionaries hold each database's table names, the
 * column schema rows of each table and whole-table DataTables. InsertRecord, UpdateRecord,
 * DeleteRecord, DeleteLine and AppendNewLine drop a table's cached data after writing, while
 * resetCache also clears the schema and name caches.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Globalization;
using System.Text;
using Autodesk.RenreDex.ASSettings;
using System.Linq;
using System.Text.RegularExpressions;

namespace ASRepository
{
    static public class DatabaseAccess
    {
        /// <summary>
        /// Key looked up in the Default_STR settings table, reading column index 1, to find the
        /// owner text used to select a DevelopersIDs row in GetNextAvailableKey.
        /// </summary>
        const string m_sccDefaultOwnerKey = "ODBC_OwnerKey";
        /// <summary>
        /// Key looked up in the Default_INT settings table, reading column index 1, for the
        /// starting key number when DevelopersIDs gives none for the owner.
        /// </summary>
        const string m_sccDefaultNewKeyValue = "ODBC_NewKeyValueStart";

        //Caching for optimized reading of table data.
        private static bool bUseTableCache = (int)ASSettingsHandler.Instance.GetValue(ASSettingsUtils.ASSettingsPath_UserSettings + @"\Database", "UseTableCache", 1) == 0 ? false : true;

        /// <summary>
        /// Table names per database, matched case-insensitively by DoesTableExists. An empty list
        /// is read as "not loaded", so a list is reloaded whenever it is empty, including for a
        /// database that has no tables at all.
        /// </summary>
        static private Dictionary<eDatabase, List<string>> DoesTableExists_cache = new Dictionary<eDatabase, List<string>>();
        /// <summary>
        /// Column schema rows keyed "dbName_tableName", for example "kBase_DevelopersIDs". Only
        /// non-empty results are stored, so a table with no columns found is queried again on every
        /// call.
        /// </summary>
        static private Dictionary<string, DataRow[]> tableStructure = new Dictionary<string, DataRow[]>();
        /// <summary>
        /// With m_lastKey, records the table that last received a key from GetNextAvailableKey and
        /// the number it got. A second call on the same table then starts at or above that number,
        /// even if the first key was never inserted.
        /// </summary>
        static string m_lastAppendTable = "";
        /// <summary>
        /// -1 means no key has been handed out for the table recorded in m_lastAppendTable.
        /// </summary>
        static int m_lastKey = -1;

        /// <summary>
        /// Whole-table copies keyed by database name and table name joined with no separator, for
        /// example "kBaseDevelopersIDs", unlike the underscore key of tableStructure.
        /// resetDataCache must build keys in this same form to find them.
        /// </summary>
        static private Dictionary<string, DataTable> s_tableCache = new Dictionary<string, DataTable>();
        /// <summary>
        /// Maps an information-schema DATA_TYPE string to a zero or empty value of a matching CLR
        /// type. The match is exact and case-sensitive, and an unlisted type returns null. Time and
        /// date types return strings of the current clock, formatted "hh:mm:ss" or "yyyy-MM-dd
        /// HH:mm:ss" in invariant culture, rather than DateTime values.
        /// </summary>
        static private object GetDefaultValue(string dataType)
        {
            object defaultValue = null;

            if (dataType == "numeric")
                defaultValue = 0;
            else if (dataType == "decimal")
                defaultValue = 0m;
            else if (dataType == "float")
                defaultValue = 0.0f;
            else if (dataType == "real")
                defaultValue = (float)0;
            else if (dataType == "double")
                defaultValue = 0.0d;
            else if (dataType == "time" || dataType == "timestamp")
                defaultValue = DateTime.Now.TimeOfDay.ToString(@"hh\:mm\:ss", DateTimeFormatInfo.InvariantInfo);
            else if (dataType == "date" || dataType == "datetime")
                defaultValue = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", DateTimeFormatInfo.InvariantInfo);
            else if (dataType == "char" || dataType == "text" || dataType == "varchar" || dataType == "nvarchar")
                defaultValue = "";
            else if (dataType == "smallint")
                defaultValue = (short)0;
            else if (dataType == "int" || dataType == "integer")
                defaultValue = 0;
            else if (dataType == "bigint")
                defaultValue = (long)0;
            else if (dataType == "bit")
                defaultValue = 0;

            return defaultValue;
        }
        /// <summary>
        /// Rebuilds the name cache from scratch with one TABLES schema query per database, skipping
        /// kNotSpecified. A database whose file is missing or whose query fails gets an empty list,
        /// so the lazy reload in DoesTableExists tries it again later.
        /// </summary>
        static private void ResetDoesTableExistsCache()
        {
            DoesTableExists_cache.Clear();
            foreach (eDatabase db in Enum.GetValues(typeof(eDatabase)))
            {
                if (db == eDatabase.kNotSpecified)
                    continue;

                string[] names;
                GetTablesNamesUnsorted(db, out names);
                // Add cannot meet a duplicate key here because the dictionary was cleared at the
                // top of this method.
                DoesTableExists_cache.Add(db, names.ToList());
            }
        }

        /// <summary>
        /// Searches the databases in enum order and reports the first one whose name list holds
        /// tableName, ignoring case, so a name present in two databases yields the earlier one. If
        /// no cached list matches, it falls back to a live schema query per database and records a
        /// hit, so tables created after the lists were loaded are still found.
        /// </summary>
        static public bool DoesTableExists(string tableName, out eDatabase retDb)
        {
            bool bExists = false;
            retDb = eDatabase.kNotSpecified;

            // Check if has previously cached results
            if (DoesTableExists_cache.Count == 0)
            {
                // Loads every database at once only when the dictionary is completely empty.
                // Single empty lists left behind by resetCache are reloaded one at a time inside
                // the loop below.
                ResetDoesTableExistsCache();
            }

            foreach (eDatabase db in Enum.GetValues(typeof(eDatabase)))
            {
                if (db == eDatabase.kNotSpecified)
                    continue;

                string[] names = new string[0];
                // Guarantees an entry for db so that the indexer below never throws, even after
                // resetCache has touched only some databases.
                if (!DoesTableExists_cache.ContainsKey(db))
                {
                    DoesTableExists_cache.Add(db, names.ToList());
                }

                // An empty list is treated as not loaded. A database that really has no tables
                // therefore runs a schema query on each call.
                if (DoesTableExists_cache[db].Count == 0)
                {
                    GetTablesNamesUnsorted(db, out names);
                    DoesTableExists_cache[db] = names.ToList();
                }

                if (DoesTableExists_cache[db].Contains(tableName, StringComparer.OrdinalIgnoreCase))
                {
                    bExists = true;
                    retDb = db;
                    break;
                }
            }
            if (!bExists)
            {
                // cache not complete - query the database
                // this may occur if the table is created at runtime after the first call to this method
                foreach (eDatabase db in Enum.GetValues(typeof(eDatabase)))
                {
                    // Reached only when no cached list matched. A miss here is not recorded, so a
                    // name that exists nowhere repeats these live queries on every call.
                    if (DoesTableExistsNoCache(db, tableName))
                    {
                        // recache
                        bExists = true;
                        retDb = db;
                        // Stores the caller's spelling. Lookups here ignore case, but resetCache
                        // compares exact strings, so it only removes this entry when given the
                        // same casing.
                        DoesTableExists_cache[db].Add(tableName);
                        break;
                    }
                }
            }
            return bExists;
        }

        /// <summary>
        /// Single-database form. A db outside the enum range returns false and leaves the caches
        /// alone. If the list was empty it is loaded and answers alone; otherwise a cache miss goes
        /// on to a live query, and a hit from that query is appended to the list.
        /// </summary>
        static public bool DoesTableExists(eDatabase db, string tableName)
        {
            // Valid values run from zero up to but not including kCount, so this relies on the
            // enum's numeric order.
            if (db < 0 || db >= eDatabase.kCount)
                return false;

            string[] names = new string[0];
            if (!DoesTableExists_cache.ContainsKey(db))
            {
                DoesTableExists_cache.Add(db, names.ToList());
            }

            // A freshly loaded list is taken as final, so no live query follows a miss on this
            // path.
            if (DoesTableExists_cache[db].Count == 0)
            {
                GetTablesNamesUnsorted(db, out names);
                DoesTableExists_cache[db] = names.ToList();
                if (DoesTableExists_cache[db].Contains(tableName, StringComparer.OrdinalIgnoreCase))
                {
                    return true;
                }
                else
                    return false;
            }
            else if (DoesTableExists_cache[db].Contains(tableName, StringComparer.OrdinalIgnoreCase))
            {
                return true;
            }
            // cache not complete - query the database
            // this may occur if the table is created at runtime after the first call to this method
            else
            {
                // A negative result is not cached, so asking again about a missing table repeats
                // the live schema query.
                if (DoesTableExistsNoCache(db, tableName))
                {
                    // recache
                    DoesTableExists_cache[db].Add(tableName);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Checks the database directly through its TABLES schema, ignoring every cache. Any
        /// exception, including a failed open, makes it return false. The restriction array leaves
        /// catalog and schema open and filters only on the third slot, the table name.
        /// </summary>
        static public bool DoesTableExistsNoCache(eDatabase db, string tableName)
        {
            bool bFound = false;
            try
            {
                if (db < 0 || db >= eDatabase.kCount)
                {
                    return false;
                }
                IDatabase database = DatabaseFactory.CreateDatabase();
                var p = database.GetDatabasePath(db);
                // An empty path is taken to mean there is no file to check and the database is
                // queried anyway. A non-empty path that does not exist skips the connection and
                // returns false.
                bool bExists = p.Length == 0 || File.Exists(p);
                if (bExists)
                {
                    using (var conn = database.CreateConnection(db))
                    {
                        conn.Open();
                        using (var table = conn.GetSchema("TABLES", new string[] { null, null, tableName }))
                        {

                            if (table != null && table.Rows.Count > 0)
                            {
                                bFound = true;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }

            return bFound;
        }

        /// <summary>
        /// Reads the COLUMNS schema for the table and filters it in memory for the column name.
        /// Unlike the table checks, failures opening the connection or reading the schema are not
        /// caught and reach the caller.
        /// </summary>
        static public bool DoesColumnExists(eDatabase db, string tableName, string columnName)
        {
            bool bFound = false;
            using (var conn = DatabaseFactory.CreateDatabase().CreateConnection(db))
            {
                conn.Open();
                using (var table = conn.GetSchema("COLUMNS", new string[] { null, null, tableName }))
                {
                    // Filters with DataTable expression syntax rather than SQL, so the names are
                    // compared as string literals inside the expression.
                    var results = table.Select($"COLUMN_NAME='{columnName}' AND TABLE_NAME='{tableName}'");
                    if (null != results && results.Length > 0)
                    {
                        bFound = true;
                    }
                }
            }

            return bFound;
        }

        /// <summary>
        /// Fills names from the TABLES schema and returns true only if at least one row was read.
        /// On a missing file, an exception or zero rows, names is an empty array, never null, and
        /// the result is false. The connection is disposed in finally even when Open or GetSchema
        /// throws.
        /// </summary>
        static public bool GetTablesNamesUnsorted(eDatabase db, out string[] names)
        {
            bool bFound = false;
            names = new string[0];

            try
            {
                IDatabase database = DatabaseFactory.CreateDatabase();
                DbConnection conn = null;
                var p = database.GetDatabasePath(db);
                bool bExists = p.Length == 0 || File.Exists(p);
                if (bExists)
                {
                    try
                    {
                        conn = database.CreateConnection(db);

                        conn.Open();
                        using (var table = conn.GetSchema("TABLES"))
                        {
                            if (table != null)
                            {
                                // Sizes the array from the row count, so names has exactly one
                                // entry per schema row, including any views the provider lists.
                                int Rows = table.Rows.Count;

                                names = new string[Rows];
                                for (int i = 0; i < Rows; i++)
                                {
                                    // Takes the third column of each schema row, which lines up
                                    // with the table-name restriction slot used in the other
                                    // schema queries.
                                    names[i] = table.Rows[i][2].ToString();
                                    // Set inside the loop, so a schema table with zero rows leaves
                                    // the result false.
                                    bFound = true;
                                }
                            }
                        }
                    }
                    finally
                    {
                        if (conn != null)
                            conn.Dispose();
                    }
                }
            }
            catch (Exception)
            {
            }
            return bFound;
        }

        /// <summary>
        /// Same as GetTablesNamesUnsorted, but the names are then sorted.
        /// </summary>
        static public bool GetTablesNames(eDatabase db, out string[] names)
        {
            bool bFound = GetTablesNamesUnsorted(db, out names);
            if (bFound)
            {
                // The sort uses invariant-culture ordering, so the order is the same on every
                // machine; it runs only when names were found.
                Array.Sort(names, StringComparer.InvariantCulture);
            }
            return bFound;
        }

        /// <summary>
        /// Returns the schema rows of a table's columns, ordered by ORDINAL_POSITION and cached per
        /// database and table. Callers index these rows by ordinal: GetNextAvailableKey and
        /// GetRunnameAtKey treat the first row as the key column, and GetKeyAtRunname reads the
        /// second as the run name. The cached array is handed out as is to every caller, so
        /// changing its rows changes them for later calls.
        /// </summary>
        static public bool GetTableStructure(eDatabase db, string tableName, out DataRow[] columns)
        {
            bool bFound = false;

            string key = db.ToString() + '_' + tableName;
            // A cache hit never checks the database, so a table changed at runtime keeps its old
            // schema until resetCache removes this entry.
            if (tableStructure.ContainsKey(key))
            {
                columns = tableStructure[key];
                bFound = true;
            }
            else
            {
                using (var conn = DatabaseFactory.CreateDatabase().CreateConnection(db))
                {
                    conn.Open();
                    using (var table = conn.GetSchema("COLUMNS", new string[] { null, null, tableName }))
                    {
                        // Sorting by ORDINAL_POSITION makes index i in the array match the i-th
                        // column in SELECT * results, which the positional reads elsewhere depend
                        // on.
                        columns = table.Select(string.Format("TABLE_NAME='{0}'", tableName), "ORDINAL_POSITION ASC");
                        if (null != columns && columns.Length > 0)
                        {
                            bFound = true;
                            tableStructure.Add(key, columns);
                        }
                    }
                }
            }
            return bFound;
        }

        /// <summary>
        /// Runs caller-supplied SQL text on a fresh connection and touches no cache. Only an
        /// affected-row count of zero gives false, so a provider that reports -1 for statements
        /// that change no rows yields true.
        /// </summary>
        static public bool ExecuteSQLStatement(eDatabase db, string sql)
        {
            bool bFound = false;
            IDatabase database = DatabaseFactory.CreateDatabase();
            using (var conn = database.CreateConnection(db))
            {
                conn.Open();
                using (var command = database.CreateCommand(sql, conn))
                {
                    bFound = (command.ExecuteNonQuery() != 0);
                }
            }
            return bFound;
        }


        /// <summary>
        /// Reads the requested columns from the first row whose key columns equal the keys' Value
        /// properties, and stores the results back into the ColumnInfo items. The SELECT list
        /// follows the order of columns, so reader ordinal i maps to columns[i]. If several rows
        /// match, only the first one read is used.
        /// </summary>
        static public bool ReadRecord(eDatabase db, string tableName, List<ColumnInfo> keys, ref List<ColumnInfo> columns)
        {
            bool bFound = false;
            IDatabase database = DatabaseFactory.CreateDatabase();

            using (var conn = database.CreateConnection(db))
            {
                conn.Open();

                // build the command
                using (DbCommandBuilder commBuild = database.CreateCommandBuilder())
                {
                    using (DbCommand comm = database.CreateCommand())
                    {
                        comm.Connection = conn;
                        // Every identifier is quoted by the provider's command builder, so
                        // reserved words and spaces in names stay valid.
                        string sCols = string.Join(",", columns.Select(c => commBuild.QuoteIdentifier(c.Name)));

                        // Parameters are created only for the keys, as @PARAM0, @PARAM1 and so on.
                        // The selected columns need no parameters.
                        Dictionary<string, DbParameter> mapColumnParam = GetParametersForColumns(keys, comm);

                        StringBuilder command = new StringBuilder($"SELECT {sCols} FROM {commBuild.QuoteIdentifier(tableName)}");

                        // With an empty keys list the clause is empty, so the query reads the
                        // whole table and the first row returned fills columns.
                        string sWhere = BuildParametricWhereClause(commBuild, keys, mapColumnParam);

                        command.Append(sWhere);

                        comm.CommandText = command.ToString();
                        // Parameters are attached after the text is set; their names are the ones
                        // embedded in the WHERE clause.
                        comm.Parameters.AddRange(mapColumnParam.Values.ToArray());

                        using (var reader = comm.ExecuteReader())
                        {
                            // HasRows guards the single Read, so columns keep their old Value when
                            // nothing matches and the method returns false.
                            if (reader.HasRows)
                            {
                                reader.Read();
                                for (int i = 0; i < columns.Count; i++)
                                {
                                    columns[i].Value = reader.GetValue(i);
                                }
                                bFound = true;
                            }
                        }
                    }
                }
            }
            return bFound;
        }


        static public bool InsertRecord(eDatabase db, string tableName, List<ColumnInfo> columns)
        {
            bool bFound = false;
            IDatabase database = DatabaseFactory.CreateDatabase();

            using (var conn = database.CreateConnection(db))
            {
                conn.Open();

                // build the command
                using (DbCommandBuilder commBuild = database.CreateCommandBuilder())
                {
                    using (DbCommand comm = database.CreateCommand())
                    {
                        comm.Connection = conn;

                        Dictionary<string, DbParameter> mapColumnParam = GetParametersForColumns(columns, comm);

                        // The column list and the VALUES list are both produced from the same
                        // columns, so the nth column lines up with @PARAMn.
                        string command = $"INSERT INTO {commBuild.QuoteIdentifier(tableName)}({string.Join(",", columns.Select(c => commBuild.QuoteIdentifier(c.Name)))}) VALUES({string.Join(",", mapColumnParam.Values.Select(c => c.ParameterName))})";

                        comm.CommandText = command.ToString();
                        comm.Parameters.AddRange(mapColumnParam.Values.ToArray());

                        // Any affected row counts as success. Errors such as constraint violations
                        // raise exceptions and leave the cache untouched.
                        if (comm.ExecuteNonQuery() != 0)
                        {
                            resetDataCache(db, tableName);
                            bFound = true;
                        }
                    }
                }
            }
            return bFound;
        }


        static public bool UpdateRecord(eDatabase db, string tableName, List<ColumnInfo> keys, List<ColumnInfo> columnsToUpdate)
        {
            bool bFound = false;
            IDatabase database = DatabaseFactory.CreateDatabase();

            using (var conn = database.CreateConnection(db))
            {
                conn.Open();

                // build the command
                using (DbCommandBuilder commBuild = database.CreateCommandBuilder())
                {
                    using (DbCommand comm = database.CreateCommand())
                    {
                        comm.Connection = conn;

                        Dictionary<string, DbParameter> mapColumnParam = GetParametersForColumns(columnsToUpdate, comm);
                        // Starting the key numbering at mapColumnParam.Count is what keeps the key
                        // parameters from reusing the SET parameter names.
                        Dictionary<string, DbParameter> mapKeyParam = GetParametersForColumns(keys, comm, mapColumnParam.Count);

                        StringBuilder command = new StringBuilder();
                        command.Append($"UPDATE {commBuild.QuoteIdentifier(tableName)}");

                        string sWhere = BuildParametricWhereClause(commBuild, keys, mapKeyParam);
                        string sSet = BuildParametricSetClause(commBuild, columnsToUpdate, mapColumnParam);

                        // Both clauses are built first but must be appended as SET then WHERE to
                        // form valid SQL.
                        command.Append(sSet);
                        command.Append(sWhere);

                        comm.CommandText = command.ToString();
                        comm.Parameters.AddRange(mapColumnParam.Values.ToArray());
                        comm.Parameters.AddRange(mapKeyParam.Values.ToArray());

                        if (comm.ExecuteNonQuery() != 0)
                        {
                            resetDataCache(db, tableName);
                            bFound = true;
                        }
                    }
                }
            }
            return bFound;
        }


        /// <summary>
        /// Deletes every row matching all key values and drops the table's cached data when any row
        /// went. With an empty keys list no WHERE clause is built and the whole table is emptied.
        /// </summary>
        static public bool DeleteRecord(eDatabase db, string tableName, List<ColumnInfo> keys)
        {
            bool bFound = false;
            IDatabase database = DatabaseFactory.CreateDatabase();

            using (var conn = database.CreateConnection(db))
            {
                conn.Open();

                // build the command
                using (DbCommandBuilder commBuild = database.CreateCommandBuilder())
                {
                    using (DbCommand comm = database.CreateCommand())
                    {
                        comm.Connection = conn;
                        Dictionary<string, DbParameter> mapColumnParam = GetParametersForColumns(keys, comm);

                        StringBuilder command = new StringBuilder();
                        command.Append($"DELETE FROM {commBuild.QuoteIdentifier(tableName)}");

                        // The clause names the same parameters that are added below, so the texts
                        // and values stay paired.
                        string clause = BuildParametricWhereClause(commBuild, keys, mapColumnParam);

                        command.Append(clause);

                        comm.CommandText = command.ToString();
                        comm.Parameters.AddRange(mapColumnParam.Values.ToArray());

                        if (comm.ExecuteNonQuery() != 0)
                        {
                            resetDataCache(db, tableName);
                            bFound = true;
                        }
                    }
                }
            }
            return bFound;
        }

        /// <summary>
        /// Writes one column, chosen by its schema ordinal iColumn, in the rows where keyColumnName
        /// equals key. Null data is stored as DBNull. Strings longer than the column's positive
        /// maximum length are shortened before binding. An iColumn outside the schema rows throws.
        /// This method does not reset the table data cache, so a cached copy read through
        /// GetTableColumnValue can still show the old value.
        /// </summary>
        static public bool SetTableColumnValue(eDatabase db, string tablename, string keyColumnName, string key, int iColumn, object data)
        {
            DataRow[] columns;
            bool bFound = GetTableStructure(db, tablename, out columns);
            if (bFound)
            {
                var columnName = columns[iColumn]["COLUMN_NAME"].ToString();
                // A null from the caller becomes DBNull.Value, because a parameter needs DBNull to
                // send SQL NULL.
                object value = data ?? DBNull.Value;

                // truncate string to max length

                // if string truncate
                if (data is string)
                {
                    string ss = data.ToString();

                    // truncate if exceeds max char length
                    int? maxLength = columns[iColumn]["CHARACTER_MAXIMUM_LENGTH"] as int?;
                    if (maxLength.HasValue && maxLength.Value > 0 && ss.Length > maxLength.Value)
                        ss = ss.Substring(0, maxLength.Value - 1);

                    value = ss;
                }
                // the RHS key is always a string since the comparison with the table key is DATA_TYPE dependant
                string keyValue = StripEnclosingQuotes(key);

                IDatabase database = DatabaseFactory.CreateDatabase();
                using (var conn = database.CreateConnection(db))
                {
                    // Table and column names are bracket-quoted by QuoteName, and both values
                    // travel as parameters rather than in the SQL text.
                    string sqlCommand = $"update {QuoteName(tablename)} set {QuoteName(columnName)} = @columnValue where {QuoteName(keyColumnName)} = @keyValue";
                    using (var command = database.CreateCommand(sqlCommand, conn))
                    {
                        DbParameter valueParam = command.CreateParameter();
                        valueParam.ParameterName = "columnValue";
                        valueParam.Value = value;
                        command.Parameters.Add(valueParam);

                        DbParameter keyParam = command.CreateParameter();
                        keyParam.ParameterName = "keyValue";
                        keyParam.DbType = DbType.String;
                        // The key is bound as a string whatever the key column's type, leaving the
                        // conversion to the database.
                        keyParam.Value = (object)keyValue ?? DBNull.Value;
                        command.Parameters.Add(keyParam);

                        // The connection is opened only after the command and its parameters are
                        // ready, just before execution.
                        conn.Open();
                        bFound = (command.ExecuteNonQuery() != 0);
                    }
                }
            }
            return bFound;
        }


        /// <summary>
        /// Looks up a row by its second column, the run-name column, and returns that row's first
        /// column, taken as the key. A table with fewer than two schema columns returns false
        /// without running a query.
        /// </summary>
        static public bool GetKeyAtRunname(eDatabase db, string tablename, string runNameValue, out object foundKey)
        {
            foundKey = null;
            DataRow[] columns;
            bool bFound = GetTableStructure(db, tablename, out columns);
            // If the schema lookup found nothing, columns is an empty array, so this check also
            // fails and no query runs.
            if (columns.Length < 2)
                bFound = false;

            if (bFound)
            {
                bFound = false;

                // The second column by ordinal position is treated as the run-name column.
                string keyName = columns[1]["COLUMN_NAME"].ToString();
                IDatabase database = DatabaseFactory.CreateDatabase();

                using (var conn = database.CreateConnection(db))
                {
                    string sqlCommand = $"SELECT * FROM {QuoteName(tablename)} WHERE {QuoteName(keyName)} = @runnameValue";
                    using (var command = database.CreateCommand(sqlCommand, conn))
                    {
                        DbParameter param = command.CreateParameter();
                        param.ParameterName = $"runnameValue";
                        param.DbType = DbType.String;
                        param.Value = runNameValue;
                        command.Parameters.Add(param);

                        conn.Open();
                        using (var reader = command.ExecuteReader())
                        {

                            if (reader.HasRows)
                            {
                                reader.Read();
                                // SELECT * returns columns in schema order, so ordinal 0 here is
                                // the same key column the schema lists first.
                                foundKey = reader.GetValue(0);
                                bFound = true;
                            }
                        }
                    }
                }
            }
            return bFound;
        }


        /// <summary>
        /// Reverse of GetKeyAtRunname: matches the first column against key and returns the second
        /// column as text. The key is formatted with invariant culture before binding, so 42 is
        /// sent as "42" and null as the empty string. A DBNull run name comes back as an empty
        /// string, since DBNull formats to "".
        /// </summary>
        static public bool GetRunnameAtKey(eDatabase db, string tablename, object key, out string runNameValue)
        {
            runNameValue = null;
            DataRow[] columns;
            bool bFound = GetTableStructure(db, tablename, out columns);
            // Both ordinals 0 and 1 are read below, so at least two columns are required.
            if (columns.Length < 2)
                bFound = false;

            if (bFound)
            {
                bFound = false;

                string keyName = columns[0]["COLUMN_NAME"].ToString();
                IDatabase database = DatabaseFactory.CreateDatabase();

                using (var conn = database.CreateConnection(db))
                {
                    // Invariant formatting keeps decimal keys such as 1.5 from being written with
                    // a comma under other cultures.
                    string keyStr = string.Format(CultureInfo.InvariantCulture, "{0}", key ?? string.Empty);
                    string sqlCommand = $"select * from {QuoteName(tablename)} where {QuoteName(keyName)} = @keyValue";
                    using (var command = database.CreateCommand(sqlCommand, conn))
                    {

                        DbParameter param = command.CreateParameter();
                        param.ParameterName = $"keyValue";
                        param.DbType = DbType.String;
                        param.Value = keyStr;
                        command.Parameters.Add(param);

                        conn.Open();
                        using (var reader = command.ExecuteReader())
                        {
                            if (reader.HasRows)
                            {
                                reader.Read();
                                // ToString turns any column type into text for the out string.
                                runNameValue = reader.GetValue(1).ToString();
                                bFound = true;
                            }
                        }
                    }
                }
            }
            return bFound;
        }


        /// <summary>
        /// Deletes the rows whose column literally named Key equals key. String keys lose one pair
        /// of enclosing quotes and null is sent as DBNull. The parameter has no DbType set, so the
        /// provider infers it from the value's CLR type.
        /// </summary>
        static public bool DeleteLine(eDatabase db, string tablename, object key)
        {
            // Only strings are unquoted; numbers and other types pass through unchanged.
            object keyValue = (key is string) ? StripEnclosingQuotes((string)key) : (key ?? DBNull.Value);

            bool bFound = false;
            IDatabase database = DatabaseFactory.CreateDatabase();
            using (var conn = database.CreateConnection(db))
            {
                // The key column is fixed by name here, unlike the ordinal-based lookups that use
                // the schema's first column.
                string sqlCommand = $"delete from {QuoteName(tablename)} where [Key] = @keyValue";
                using (var command = database.CreateCommand(sqlCommand, conn))
                {
                    DbParameter param = command.CreateParameter();
                    param.ParameterName = "keyValue";
                    param.Value = keyValue;
                    command.Parameters.Add(param);

                    conn.Open();
                    bFound = (command.ExecuteNonQuery() != 0);
                }
            }
            // Runs whether or not a row was deleted, but not when the delete throws, because an
            // exception leaves the method first.
            resetDataCache(db, tablename);
            return bFound;
        }

        /// <summary>
        /// Finds the next unused key for a table. With the owner lookup, the start number and
        /// prefix come from the owner's DevelopersIDs row, then from the Default_INT setting with
        /// prefix "_", then 20000 with "_". Without it, the search starts at 1 with no prefix. The
        /// search always adds one before testing, so with prefix "_", start 20000 and rows _20001
        /// and _20002 present, it returns "_20003". Varchar keys are returned as strings and other
        /// keys as int.
        /// </summary>
        static public object GetNextAvailableKey(eDatabase db, string tablename, bool lookForOwnerToFindKey)
        {

            // based on the owner key find the next free key of the table
            //  
            int index = -1;
            string prefix = string.Empty;

            // The owner path reads settings and DevelopersIDs through GetTableColumnValue, so it
            // may be served from the table cache.
            if (lookForOwnerToFindKey)
            {
                // find the applicable development key
                var ownerKey = "-"; // the default one

                object tempObject = null;
                // The owner text stays "-" when the setting cannot be found.
                if (GetTableColumnValue(eDatabase.kSettings, "Default_STR", "Key", m_sccDefaultOwnerKey, 1, out tempObject))
                {
                    // Invariant formatting turns the stored owner value into the text compared
                    // against CompanyText.
                    ownerKey = string.Format(CultureInfo.InvariantCulture, "{0}", tempObject ?? string.Empty);
                }

                // get all the data 
                if (GetTableColumnValue(eDatabase.kBase, "DevelopersIDs", "CompanyText", ownerKey, 2, out tempObject))
                {
                    // The value is unboxed directly and must be an int. A NULL in the database
                    // arrives here as the column's default, 0 for an int column, so index becomes
                    // 0 and neither fallback below runs.
                    index = (int)tempObject;
                }
                if (GetTableColumnValue(eDatabase.kBase, "DevelopersIDs", "CompanyText", ownerKey, 3, out tempObject))
                {
                    var bIsSpecificKey = (int)tempObject;
                }
                if (GetTableColumnValue(eDatabase.kBase, "DevelopersIDs", "CompanyText", ownerKey, 4, out tempObject))
                {
                    prefix = (string)tempObject;
                    // A stored "*" means the owner uses no prefix.
                    if (prefix == "*")
                        prefix = "";
                }

                // The Default_INT fallback forces prefix "_", replacing any prefix read from
                // DevelopersIDs.
                if (-1 == index)
                {
                    // there is no key in the database with the number 20000
                    if (GetTableColumnValue(eDatabase.kSettings, "Default_INT", "Key", m_sccDefaultNewKeyValue, 1, out tempObject))
                    {
                        index = (int)tempObject;
                        var isSpecificKey = (int)tempObject;
                        prefix = "_";
                    }
                }

                // Last fallback when neither DevelopersIDs nor Default_INT gives a start number.
                if (-1 == index)
                {
                    index = 20000;
                    prefix = "_";
                }
            }
            else
            {
                // the table does not have any '_'
                index = 1;
                // Because the loop increments before testing, the first key tried on this path is
                // 2.
                prefix = "";
            }

            // get the name of the Key column and the content
            //  used for the key to now if add '_' between the prefix and the number 
            string keyName = string.Empty;
            bool bIsVarchar = false;
            {
                DataRow[] columns;
                // The first column by ordinal is taken as the key column. If the schema lookup
                // fails, keyName stays empty and bIsVarchar stays false.
                if (GetTableStructure(db, tablename, out columns))
                {
                    // get the key name
                    keyName = columns[0]["COLUMN_NAME"].ToString();

                    // Only varchar and nvarchar keys keep the prefix. Every other type drops it,
                    // so keyString stays a plain number that can be compared without quotes.
                    var type = columns[0]["DATA_TYPE"].ToString();
                    // only if its a varchar we add the prefix
                    if (type == "varchar" || type == "nvarchar")
                    {
                        bIsVarchar = true;
                    }
                    else
                        prefix = "";
                }
            }

            // Same table as the previous call: the search resumes from the last key handed out. If
            // that was 20003, the next candidate is 20004, even though 20003 may not be in the
            // table yet.
            if (m_lastAppendTable == db.ToString() + '_' + tablename)
            {
                index = index < m_lastKey ? m_lastKey : index;
            }
            else
            {
                m_lastAppendTable = db.ToString() + '_' + tablename;
                m_lastKey = -1;
            }

			// Reads the whole table fresh rather than through s_tableCache, so rows inserted since
			// the cache was filled are seen.
			DataTable dt = null;
			IDatabase database = DatabaseFactory.CreateDatabase();

			using (var conn = database.CreateConnection(db))
			{
				string sqlCommand = $"select * from {QuoteName(tablename)}";
                using (var command = database.CreateCommand(sqlCommand, conn))
                {
                    conn.Open();
                    using (var reader = command.ExecuteReader())
                    {
                        dt = new DataTable();
                        dt.Load(reader);
                    }
                }
			}

			// look for a number that is free.
			bool bFound = false;
			string keyString = string.Empty;
			// The loop ends at the first candidate with no matching row, so it always ends once
			// the numbers pass the rows present.
			do
			{
				index++;
				keyString = $"{prefix}{index}";

				bFound = false;

				string selection;
				if (bIsVarchar)
				{
					// Text keys are compared as quoted DataTable expression literals, for example
					// [Key] = '_20001'.
					selection = $"[{keyName}] = '{keyString}'";
				}
				else
				{
					// Numeric keys are compared unquoted, so the prefix must be empty here.
					selection = $"[{keyName}] = {keyString}";
				}

				DataRow[] rows = dt.Select(selection);
				if (rows != null && rows.Length > 0)
				{
					bFound = true;
				}

			} while (bFound);

            // Stored as a number without the prefix, and compared with index on the next call for
            // the same table.
            m_lastKey = index;

			// for varchar it will return a string
			if (!bIsVarchar)
			{
				return index;
			}

            return keyString;

        }

        /// <summary>
        /// Inserts a row with a new key into column zero and default values everywhere else. Each
        /// default is the schema's COLUMN_DEFAULT, or GetDefaultValue for the column's type when
        /// that is DBNull. key is ref so the caller receives the key that was generated. The
        /// database's DisableConstraints is called for the table before the insert, and the data
        /// cache is reset only when a row was inserted.
        /// </summary>
        static public bool AppendNewLine(eDatabase db, string tablename, ref object key, bool lookForOwnerToFindKey, bool useGivenKey = false)
        {

            // With useGivenKey the caller's key is used as given and no key is searched for.
            if (!useGivenKey)   key = GetNextAvailableKey(db, tablename, lookForOwnerToFindKey);
            // A null key, given or generated, stops the method before anything touches the
            // database.
            if (key == null) return false;

            DataRow[] columns;
            GetTableStructure(db, tablename, out columns);

            // default values for insert command
            var columnNames = new string[columns.Length];
            var valuesToAppend = new object[columns.Length];

            for (int i = 0; i < columns.Length; i++)
            {
                var columnName = columns[i]["COLUMN_NAME"].ToString();
                var defaultType = columns[i]["DATA_TYPE"].ToString();

                columnNames[i] = columnName;

                // The COLUMN_DEFAULT text from the schema is bound as a parameter value, not
                // evaluated as an expression.
                if (columns[i]["COLUMN_DEFAULT"] is System.DBNull)
                    valuesToAppend[i] = GetDefaultValue(defaultType);
                else
                    valuesToAppend[i] = columns[i]["COLUMN_DEFAULT"];
            }
            // The first column by ordinal is treated as the key and overwrites the default chosen
            // in the loop.
            valuesToAppend[0] = key;

            var columnNameString = string.Empty;
            var valuesToAppendString = string.Empty;

            for (int i = 0; i < columnNames.Length; i++)
            {
                if (i != 0)
                {
                    columnNameString += ",";
                    valuesToAppendString += ",";
                }
                columnNameString += QuoteName(columnNames[i]);
                // Parameter names are @value0 to @valueN in column order, matching the parameters
                // created below by index.
                valuesToAppendString += "@value" + i.ToString(CultureInfo.InvariantCulture);
            }

            // disable all constraints
            IDatabase database = DatabaseFactory.CreateDatabase();
            // DisableConstraints is called only when the factory returned an instance.
            if (database != null)
                database.DisableConstraints(db, tablename);


            var sqlCommand = $"insert into {QuoteName(tablename)} ({columnNameString}) values ({valuesToAppendString})";

            bool bFound = false;
            using (var conn = database.CreateConnection(db))
            {
                using (var command = database.CreateCommand(sqlCommand, conn))
                {
                    for (int i = 0; i < valuesToAppend.Length; i++)
                    {
                        DbParameter param = command.CreateParameter();
                        param.ParameterName = "value" + i.ToString(CultureInfo.InvariantCulture);
                        // Types GetDefaultValue does not know yield null, which is sent as DBNull.
                        param.Value = valuesToAppend[i] ?? DBNull.Value;
                        command.Parameters.Add(param);
                    }

                    conn.Open();
                    bFound = (command.ExecuteNonQuery() != 0);
                }
            }
            // A failed insert leaves the cache alone, since nothing changed.
            if (bFound)
                resetDataCache(db, tablename);
            return bFound;
        }
        /// <summary>
        /// Extract table values on a given query
        /// Returns true if data was read from sqlQuery, false otherwise.
        /// </summary>
        /// <param name="db"></param>
        /// <param name="sqlQuery">select * from table </param>
        /// <param name="rows"></param>
        /// <returns></returns>
        static public bool GetTableValues(eDatabase db, string sqlQuery, out DataRow[] rows)
        {
            // Runs the caller's query text unchanged and copies the result rows into an array.
            // rows stays null when the query returns no rows. The rows still belong to the
            // DataTable created here, so their column names come from the query.
            rows = null;
            bool bFound = false;
            IDatabase database = DatabaseFactory.CreateDatabase();

            using (var conn = database.CreateConnection(db))
            {
                string sqlCommand = $"{sqlQuery}";
                using (var command = database.CreateCommand(sqlCommand, conn))
                {
                    conn.Open();
                    using (var reader = command.ExecuteReader())
                    {

                        // An empty result returns false without building a DataTable.
                        if (reader.HasRows)
                        {
                            DataTable dt = new DataTable();
                            dt.Load(reader);
                            rows = new DataRow[dt.Rows.Count];
                            dt.Rows.CopyTo(rows, 0);
                            bFound = true;
                        }
                    }
                }
            }
            return bFound;
        }


        //Use caching of tables to improve performance
        static bool getCacheTable(eDatabase db, string tablename, out DataTable table)
        {
            // Loads a whole table once and keeps it in s_tableCache for GetTableColumnValue and
            // GetColumnValues. The returned table is the shared cached instance, not a copy. An
            // empty table is not cached, so it is queried again on each call and returns false.
            table = null;
            bool bFound = false;
            // Joined with no separator, the same form resetDataCache builds when it removes
            // entries.
            string key = db.ToString() + tablename;
            if (s_tableCache.ContainsKey(key))
            {
                table = s_tableCache[key];
                bFound = true;
            }
            else
            {
                IDatabase database = DatabaseFactory.CreateDatabase();
                using (var conn = database.CreateConnection(db))
                {
                    string sqlCommand = $"select * from {QuoteName(tablename)}";

                    using (var command = database.CreateCommand(sqlCommand, conn))
                    {
                        conn.Open();
                        using (var reader = command.ExecuteReader())
                        {
                            // An empty table leaves nothing cached and returns false with table
                            // null.
                            if (reader.HasRows)
                            {
                                DataTable dt = new DataTable();
                                dt.Load(reader);

                                s_tableCache.Add(key, dt);
                                table = dt;
                                bFound = true;
                            }
                        }
                    }
                }
            }
            return bFound;
        }


        //need to be called in the initialization part of the Workset - the cache must be queried only after first redo transaction in advance
        static public void resetCache(eDatabase db, string tablename = null)
        {
            // Clears caches in three ways. With no table name, it empties db's name list and
            // resets each listed table, or drops all of db's cached data when db has no list. With
            // a table name and kNotSpecified, it resets that table in every database whose list
            // holds it. With both given, it drops the table's data, schema and name-list entry.
            if (string.IsNullOrWhiteSpace(tablename))
            {
                // Only tables named in the list are reset one by one, so cached data or schema of
                // tables missing from the list stay in place on this path.
                if (DoesTableExists_cache.Keys.Contains(db))
                {
                    // must clear first the cache in order to avoid modifying a collections being enumerated
                    var allTables = new List<string>();
                    foreach (var t in DoesTableExists_cache[db])
                    {
                        allTables.Add(t);
                    }

                    // An emptied list counts as not loaded, so the next DoesTableExists call
                    // reloads this database's names.
                    DoesTableExists_cache[db].Clear();

                    foreach (var t in allTables)
                    {
                        resetCache(db, t);
                    }
                }
                else
                    resetDataCache(db);
            }
            else
            {
                // Visits each database that lists the table; the exact-case Contains below decides
                // which ones match.
                if (db == eDatabase.kNotSpecified)
                {
                    foreach (eDatabase eDb in Enum.GetValues(typeof(eDatabase)))
                    {
                        if (eDb == eDatabase.kNotSpecified)
                            continue;
                        // The list's Contains compares exact strings here, unlike the
                        // case-insensitive lookups in DoesTableExists.
                        if (DoesTableExists_cache.Keys.Contains(eDb) && DoesTableExists_cache[eDb].Contains(tablename))
                        {
                            resetCache(eDb, tablename);
                        }
                    }
                }
                else
                {
                    // Drops the cached rows, then the schema, then the name entry, so the next
                    // read of any of them goes back to the database.
                    resetDataCache(db, tablename);
                    var key = db.ToString() + '_' + tablename;
                    if (tableStructure.ContainsKey(key))
                    {
                        tableStructure.Remove(key);
                    }

                    if (DoesTableExists_cache.Keys.Contains(db) && DoesTableExists_cache[db].Contains(tablename))
                    {
                        DoesTableExists_cache[db].Remove(tablename);
                    }
                }
            }
        }
        /// <summary>
        /// Disposes and removes cached DataTables, either one table or every entry whose key starts
        /// with db's name. A DataTable that getCacheTable already handed to a caller is disposed
        /// too.
        /// </summary>
        static void resetDataCache(eDatabase db, string tablename = null)
        {
            // With no table name, every cached table of this database is dropped.
            if (string.IsNullOrWhiteSpace(tablename))
            {
                List<string> toRemove = new List<string>();
                foreach (string k in s_tableCache.Keys)
                {
                    // Keys begin with the enum name because getCacheTable builds them as database
                    // name plus table name.
                    if (k.StartsWith(db.ToString()))
                    {
                        toRemove.Add(k);
                        // Keys are collected first and removed after the loop, because removing
                        // entries while enumerating the dictionary throws.
                        s_tableCache[k].Dispose();
                    }
                }
                foreach (string s in toRemove)
                {
                    s_tableCache.Remove(s);
                }
            }
            else
            {
                var key = db.ToString() + tablename;
                if (s_tableCache.ContainsKey(key))
                {
                    s_tableCache[key].Dispose();
                    s_tableCache.Remove(key);
                }
            }
        }

        /// <summary>
        /// Reads column iColumn of the row whose keyColumnName equals key. The cached path needs
        /// exactly one matching row, while the direct path takes the first row returned. On both
        /// paths a DBNull result is replaced by the column's schema default or GetDefaultValue, and
        /// the return value still reports whether a row was found.
        /// </summary>
        static public bool GetTableColumnValue(eDatabase db, string tablename, string keyColumnName, object key, int iColumn, out object ret)
        {
            ret = null;
            bool bFound = false;

            // The setting is read once when the class is initialised, so changing it later has no
            // effect until the process restarts.
            if (bUseTableCache)
            {
                DataTable dt = null;
                bFound = getCacheTable(db, tablename, out dt);
                if (bFound)
                {
                    bFound = false;
                    // Invariant formatting keeps non-string keys such as 2.5 in a form the filter
                    // expression parses.
                    string keyStr = string.Format(CultureInfo.InvariantCulture, "{0}", key ?? string.Empty);
                    // String keys are quoted with embedded quotes doubled, so O'Neil becomes
                    // [Name] = 'O''Neil'; other keys are used as their invariant text.
                    string selStr = $"[{keyColumnName}] = {((key is string) ? string.Format("'{0}'", key.ToString().Replace("'", "''")) : keyStr)}";
                    DataRow[] rows = dt.Select(selStr);
                    // More than one matching row counts as not found on this path.
                    if (rows.Length == 1)
                    {
                        ret = rows[0].ItemArray[iColumn];
                        bFound = true;
                    }

                }
                DataRow[] columns;
                // ret is still null when nothing matched, so the default replacement runs only for
                // a found row whose value was NULL.
                if (ret is System.DBNull && GetTableStructure(db, tablename, out columns))
                {
                    var type = columns[iColumn]["DATA_TYPE"].ToString();
                    if (columns[iColumn]["COLUMN_DEFAULT"] is System.DBNull)
                        ret = GetDefaultValue(type);
                    else
                        ret = columns[iColumn]["COLUMN_DEFAULT"];
                }
            }
            else
            {
                // The direct path binds the key as a parameter with no DbType, so the provider
                // infers its type.
                IDatabase database = DatabaseFactory.CreateDatabase();

                using (var conn = database.CreateConnection(db))
                {
                    string sqlCommand = $"select * from {QuoteName(tablename)} where {QuoteName(keyColumnName)} = @keyValue";

                    using (var command = database.CreateCommand(sqlCommand, conn))
                    {
                        DbParameter param = command.CreateParameter();
                        param.ParameterName = "keyValue";
                        param.Value = key ?? DBNull.Value;
                        command.Parameters.Add(param);

                        conn.Open();
                        using (var reader = command.ExecuteReader())
                        {
                            if (reader.HasRows)
                            {
                                reader.Read();
                                // SELECT * keeps schema order, so iColumn addresses the same
                                // column as in the schema rows used below.
                                ret = reader.GetValue(iColumn);
                                bFound = true;
                            }
                        }
                    }
                }
                DataRow[] columns;
                if (ret is System.DBNull && GetTableStructure(db, tablename, out columns))
                {
                    var type = columns[iColumn]["DATA_TYPE"].ToString();
                    if (columns[iColumn]["COLUMN_DEFAULT"] is System.DBNull)
                        ret = GetDefaultValue(type);
                    else
                        ret = columns[iColumn]["COLUMN_DEFAULT"];
                }
            }
            return bFound;
        }

        /// <summary>
        /// Returns column nColumn of every row matching whereClause. The cached path uses
        /// whereClause as a DataTable filter expression and ignores orderByClause. The direct path
        /// appends both to SQL as WHERE and ORDER BY. On both paths NULLs become the column
        /// default, worked out once per call.
        /// </summary>
        static public bool GetColumnValues(eDatabase db, string tablename, string whereClause, string orderByClause, int nColumn, out object[] values)
        {
            values = null;
            bool bFound = false;

            if (bUseTableCache)
            {
                DataTable dt = null;
                bFound = getCacheTable(db, tablename, out dt);
                if (bFound)
                {
                    bFound = false;

                    // An empty whereClause makes Select return every cached row.
                    string selStr = $"{whereClause}";

                    DataRow[] rows = dt.Select(selStr);
                    // Rows are read only when nColumn lies within the table's column count, which
                    // avoids an index error.
                    if (rows.Length != 0 && rows[0].ItemArray.Count() > nColumn)
                    {
                        values = new object[rows.Length];
                        for (int i = 0; i < rows.Length; i++)
                        {
                            values[i] = rows[i].ItemArray[nColumn];
                        }
                        if (values.Length != 0)
                            bFound = true;
                    }
                }

                if (bFound == true)
                {
                    string type = string.Empty;
                    object ds = null;
                    for (int i = 0; i < values.Length; i++)
                    {
                        // The default is resolved on the first NULL value only; later NULL values
                        // reuse it.
                        if (values[i] is System.DBNull)
                        {
                            DataRow[] columns;
                            // If the schema cannot be read, ds stays null and NULL values come
                            // back as null.
                            if (string.IsNullOrEmpty(type) && GetTableStructure(db, tablename, out columns))
                            {
                                type = columns[nColumn]["DATA_TYPE"].ToString();
                                if (columns[nColumn]["COLUMN_DEFAULT"] is System.DBNull)
                                    ds = GetDefaultValue(type);
                                else
                                    ds = columns[nColumn]["COLUMN_DEFAULT"];
                            }
                            // Assigned even when type was already known, so each NULL gets the
                            // value worked out at its first occurrence.
                            values[i] = ds;
                        }

                    }
                }
            }
            else
            {
                IDatabase database = DatabaseFactory.CreateDatabase();

                using (var conn = database.CreateConnection(db))
                {
                    string sqlCommand = $"select * from {QuoteName(tablename)}";

                    // The clause text goes into the SQL as written, so it must use SQL syntax on
                    // this path and DataTable expression syntax on the cached one.
                    if (!string.IsNullOrEmpty(whereClause))
                    {
                        sqlCommand += $" where ";
                        sqlCommand += $"{whereClause}";
                    }
                    // Ordering applies only here; cached results keep the cached table's row
                    // order.
                    if (!string.IsNullOrEmpty(orderByClause))
                    {
                        sqlCommand += $" order by ";
                        sqlCommand += $"{orderByClause}";
                    }

                    using (var command = database.CreateCommand(sqlCommand, conn))
                    {
                        conn.Open();
                        using (var reader = command.ExecuteReader())
                        {
                            if (reader.HasRows)
                            {
                                DataTable dt = new DataTable();
                                dt.Load(reader);
                                if (nColumn < dt.Columns.Count)
                                {
                                    values = new object[dt.Rows.Count];
                                    for (int i = 0; i < dt.Rows.Count; i++)
                                    {
                                        values[i] = dt.Rows[i][nColumn];
                                    }
                                    bFound = true;
                                }
                            }
                        }

                    }
                    if (bFound == true)
                    {
                        string type = string.Empty;
                        object ds = null;
                        for (int i = 0; i < values.Length; i++)
                        {
                            if (values[i] is System.DBNull)
                            {
                                DataRow[] columns;
                                if (string.IsNullOrEmpty(type) && GetTableStructure(db, tablename, out columns))
                                {
                                    type = columns[nColumn]["DATA_TYPE"].ToString();
                                    if (columns[nColumn]["COLUMN_DEFAULT"] is System.DBNull)
                                        ds = GetDefaultValue(type);
                                    else
                                        ds = columns[nColumn]["COLUMN_DEFAULT"];
                                }
                                values[i] = ds;
                            }
                        }
                    }
                }
            }
            return bFound;
        }

        /// <summary>
        /// Hands the whole copy to the IDatabase implementation for this database.
        /// </summary>
        static public void CopyTable(eDatabase db, string originalTable, string targetTable, bool copyOnlySchema)
        {
            DatabaseFactory.CreateDatabase().CopyTable(db, originalTable, targetTable, copyOnlySchema);
        }
        /// <summary>
        /// Drops a table on a connection the caller owns and has already opened. The static caches
        /// are not updated, so callers should reset them for that table.
        /// </summary>
        static public void DropTable(IDatabase db, DbConnection connection, string table)
        {
            var commBuilder = db.CreateCommandBuilder();
            string srcQuoted = commBuilder.QuoteIdentifier(table);
            string command = "DROP TABLE " + srcQuoted;

            using (var comm = connection.CreateCommand())
            {
                comm.CommandType = CommandType.Text;
                comm.CommandText = command;
                comm.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Copies all rows from one table into another on the caller's open connection. With a map,
        /// keys name source columns and values name the matching destination columns, paired in the
        /// dictionary's enumeration order, which is the same for Keys and Values. Without a map,
        /// SELECT * inserts by position, so both tables need the same column layout.
        /// </summary>
        static public void CopyTableContents(IDatabase db, DbConnection connection, string srcTable, string destTable, Dictionary<string, string> mapColumns)
        {
            var commBuilder = db.CreateCommandBuilder();

            string srcQuoted = commBuilder.QuoteIdentifier(srcTable);
            string destQuoted = commBuilder.QuoteIdentifier(destTable);

            string command = "";
            // A null map switches to the positional form below.
            if (mapColumns != null)
            {
                string srcCols = string.Join(",", mapColumns.Keys.Select(c => commBuilder.QuoteIdentifier(c)));
                string destCols = string.Join(",", mapColumns.Values.Select(c => commBuilder.QuoteIdentifier(c)));
                command = "INSERT INTO " + destQuoted + "(" + destCols + ") SELECT " + srcCols + " FROM " + srcQuoted;
            }
            else
            {
                // No column list is given, so the source's column order must match the
                // destination's.
                command = "INSERT INTO " + destQuoted + " SELECT * FROM " + srcQuoted;
            }

            using (var comm = connection.CreateCommand())
            {
                comm.CommandType = CommandType.Text;
                comm.CommandText = command;
                comm.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Builds ColumnInfo objects for a table in three passes. First the reader schema with
        /// KeyInfo supplies name, type, size, nullability, identity, uniqueness and key flags. Then
        /// the Columns schema supplies defaults, and finally index constraints whose names start
        /// with "UQ_" mark extra unique columns. Defaults are applied by position and only when
        /// both passes report the same number of columns.
        /// </summary>
        static public ICollection<ColumnInfo> GetTableColumnsInfo(IDatabase db, DbConnection connection, string table)
        {
            var commBuilder = db.CreateCommandBuilder();
            string tableQuoted = commBuilder.QuoteIdentifier(table);
            string command = "SELECT * FROM " + tableQuoted;

            List<ColumnInfo> lstCols = new List<ColumnInfo>();
            using (var comm = connection.CreateCommand())
            {
                comm.CommandText = command;
                comm.CommandType = CommandType.Text;
                // CommandBehavior.KeyInfo is what fills the IsKey and IsUnique columns of the
                // schema table.
                using (var reader = comm.ExecuteReader(CommandBehavior.KeyInfo))
                {
                    var colsTable = reader.GetSchemaTable();
                    foreach (DataRow row in colsTable.Rows)
                    {
                        ColumnInfo col = new ColumnInfo();
                        col.Name = row[colsTable.Columns["ColumnName"]].ToString();
                        col.DataType = row[colsTable.Columns["DataType"]].ToString();
                        // These are direct unboxing casts, so the schema table must hold int and
                        // bool values in these columns.
                        col.MaxLength = (int)row[colsTable.Columns["ColumnSize"]];
                        col.AllowNull = (bool)row[colsTable.Columns["AllowDBNull"]];
                        col.SqlDataType = row[colsTable.Columns["DataTypeName"]].ToString();
                        col.AutoIncrement = (bool)row[colsTable.Columns["IsAutoIncrement"]];
                        col.Unique = (bool)row[colsTable.Columns["IsUnique"]];
                        col.IsKey = (bool)row[colsTable.Columns["IsKey"]];
                        lstCols.Add(col);
                    }
                }
            }

            // set default values
            int i = 0;
            var tableCols = connection.GetSchema("Columns", new string[] { null, null, table });
            // When the counts differ, no defaults are set and each Default keeps the ColumnInfo's
            // initial value.
            if (tableCols.Rows.Count == lstCols.Count)
            {
                foreach (DataRow row in tableCols.Rows)
                {
                    // A DBNull default formats to an empty string, which then becomes a null
                    // Default.
                    string sDefault = string.Format(CultureInfo.InvariantCulture, "{0}", row[tableCols.Columns["column_default"]] ?? string.Empty);
                    if (sDefault.Count() > 0)
                    {
                        lstCols[i].Default = sDefault;
                    }
                    else
                    {
                        lstCols[i].Default = null;
                    }
                    i++;
                }
            }

            // set unique vals
            var tableIndex = connection.GetSchema("IndexColumns", new string[] { null, null, table });
            // Column names are matched ignoring case, and names not found in lstCols are ignored.
            foreach (DataRow row in tableIndex.Rows)
            {
                // support only Unique key for now
                string constraint_name = row[tableIndex.Columns["constraint_name"]].ToString();
                // Only constraints named with the "UQ_" prefix are used to mark uniqueness.
                if (constraint_name.StartsWith("UQ_"))
                {
                    string colName = row[tableIndex.Columns["column_name"]].ToString();
                    var col = lstCols.Where(c => string.Equals(c.Name, colName, StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
                    if (col != null)
                    {
                        col.Unique = true;
                    }
                }
            }

            return lstCols;
        }

        /// <summary>
        /// Recreates a source table on a target connection and copies its rows. The target table
        /// gets the source's formatted column definitions and key columns. Rows are then read into
        /// a DataTable and written back through an adapter whose INSERT command the target's
        /// command builder generates. A source with no columns creates and copies nothing.
        /// </summary>
        static public void CopyTable(IDatabase srcDb, DbConnection srcConn, string srcTable, IDatabase targetDb, DbConnection targetConn, string targetTable)
        {
            // Column information comes from the source, so the target table copies the source's
            // types and keys.
            var cols = GetTableColumnsInfo(srcDb, srcConn, srcTable).ToList();

            if (cols.Count() > 0)
            {
                var colsFormated = cols.Select(c => c.GetFormatedString(srcDb)).ToList();
                var keyCols = cols.Where(c => c.IsKey).Select(c => c.Name).ToList();
                // create table on target db as a copy of src table
                targetDb.CreateTable(targetConn, targetTable, colsFormated.ToList(), keyCols);

                // copy the DB contents
                using (var cmdBuilder = targetDb.CreateCommandBuilder())
                {
                    string srcQuoted = cmdBuilder.QuoteIdentifier(srcTable);
                    string command = $"SELECT * FROM {srcQuoted}";

                    // Holds every source row in memory before any row is written.
                    var tableContaining = new DataTable();
                    // get srcTable data
                    using (var adapter = targetDb.CreateDataAdapter(command, srcConn))
                    {
                        adapter.AcceptChangesDuringFill = false;    // by default the DataAdapter will call AcceptChanges on the filled row(s)
                        // Because changes are not accepted, every row stays in the Added state,
                        // which makes Update below issue one INSERT per row.
                        adapter.Fill(tableContaining);
                    }
                    string destQuoted = cmdBuilder.QuoteIdentifier(targetTable);
                    command = $"SELECT * FROM {destQuoted}";

                    // copy data to destTable
                    using (var adapter = targetDb.CreateDataAdapter(command, targetConn))
                    {
                        // The command builder needs the adapter set before it can derive the
                        // INSERT from the target's SELECT.
                        cmdBuilder.DataAdapter = adapter;
                        // The generated INSERT matches the target's columns by name to the filled
                        // DataTable.
                        adapter.InsertCommand = cmdBuilder.GetInsertCommand();
                        adapter.Update(tableContaining);
                    }
                }
            }
        }

        /// <summary>
        /// Fills and returns a new DataTable holding only the named columns of every row of the
        /// table; the caller owns and disposes it. Identifiers are quoted with the provider's
        /// command builder.
        /// </summary>
        static public DataTable GetTableFromColumns(IDatabase db, DbConnection conn, string table, IEnumerable<string> colNames)
        {
            var ret = new DataTable();

            using (var cmdBuilder = db.CreateCommandBuilder())
            {
                string cols = string.Join(",", colNames.Select(c => cmdBuilder.QuoteIdentifier(c)));
                string command = $"SELECT {cols} FROM {cmdBuilder.QuoteIdentifier(table)}";
                using (var adapter = db.CreateDataAdapter(command, conn))
                {
                    cmdBuilder.DataAdapter = adapter;
                    adapter.Fill(ret);
                }
            }

            return ret;
        }

        static private string BuildParametricWhereClause(DbCommandBuilder commBuild, IEnumerable<ColumnInfo> columns, Dictionary<string, DbParameter> mapColNameParam)
        {
            StringBuilder sClause = new StringBuilder();
            int i = 0;
            foreach (ColumnInfo col in columns)
            {
                // The first column opens with WHERE and each later one adds AND.
                if (i == 0)
                {
                    sClause.Append(" WHERE ");
                }
                else
                {
                    sClause.Append(" AND ");
                }
                i++;
                sClause.Append(commBuild.QuoteIdentifier(col.Name));
                sClause.Append(" = ");
                DbParameter param;
                // The lookup goes by column name, matching the keys that GetParametersForColumns
                // stores.
                if (mapColNameParam.TryGetValue(col.Name, out param))
                {
                    sClause.Append(param.ParameterName);
                }
                else
                {
                    // Length is cleared before Capacity because Capacity cannot be set below the
                    // current length.
                    sClause.Length = 0;
                    sClause.Capacity = 0;
                    break;
                }

            }

            return sClause.ToString();
        }

        static private string BuildParametricSetClause(DbCommandBuilder commBuild, IEnumerable<ColumnInfo> columns, Dictionary<string, DbParameter> mapColNameParam)
        {
            StringBuilder sClause = new StringBuilder();
            int i = 0;
            foreach (ColumnInfo col in columns)
            {
                if (i == 0)
                {
                    sClause.Append(" SET ");
                }
                else
                {
                    sClause.Append(", ");
                }
                i++;
                sClause.Append(commBuild.QuoteIdentifier(col.Name));
                sClause.Append(" = ");
                DbParameter param;
                if (mapColNameParam.TryGetValue(col.Name, out param))
                {
                    sClause.Append(param.ParameterName);
                }
                else
                {
                    sClause.Length = 0;
                    sClause.Capacity = 0;
                    break;
                }

            }

            return sClause.ToString();
        }

        static public Dictionary<string, DbParameter> GetParametersForColumns(IEnumerable<ColumnInfo> columns, DbCommand command, int startParamIdx = 0)
        {
            Dictionary<string, DbParameter> mapColumnToParam = new Dictionary<string, DbParameter>();

            // create params for the destination command
            foreach (ColumnInfo col in columns)
            {
                DbParameter param = command.CreateParameter();
                param.ParameterName = $"@PARAM{startParamIdx}";
                // The DbType comes from the column's DataType through ColumnInfo, so the column
                // must carry a type it recognises.
                param.DbType = col.GetDbTypeFromDataType();
                // A null Value leaves the parameter's Value unset. The bulk callers assign values
                // later for each row.
                if (col.Value != null)
                    param.Value = col.Value;

                // A repeated column name replaces the earlier entry, while the numbering still
                // advances past it.
                mapColumnToParam[col.Name] = param;
                ++startParamIdx;
            }
            return mapColumnToParam;
        }

        /// <summary>
        /// Deletes from the target table every row whose key values, or all column values when the
        /// source has no key, appear in a source row. One parameterised DELETE is reused for each
        /// row inside a single transaction on the target connection. A DbException rolls back all
        /// deletions and is rethrown. Both connections must already be open.
        /// </summary>
        static public void DeleteTableRows(IDatabase srcDb, DbConnection srcConn, string sourceTable, IDatabase targetDb, DbConnection targetConn, string targetTable)
        {
            // use the key columns if possible otherwise all columns
            List<ColumnInfo> columns = GetTableColumnsInfo(srcDb, srcConn, sourceTable).ToList();
            var keyColumns = columns.Where(c => c.IsKey).ToList();  // try key
            // Without key columns the match uses every column, so rows are deleted only when all
            // values are equal.
            var selColumns = keyColumns.Count > 0 ? keyColumns : columns;  // otherwise use all table columns
            var selColumNames = selColumns.Select(c => c.Name);

            // get the table rows data
            var tableContaining = GetTableFromColumns(srcDb, srcConn, sourceTable, selColumNames);

            using (var cmdBuilder = targetDb.CreateCommandBuilder())
            {
                // build delete command
                StringBuilder command = new StringBuilder();
                command.Append($"DELETE FROM {cmdBuilder.QuoteIdentifier(targetTable)}");

                using (var comm = targetDb.CreateCommand())
                {
                    Dictionary<string, DbParameter> mapColumnParam = GetParametersForColumns(selColumns, comm);
                    string clause = BuildParametricWhereClause(cmdBuilder, selColumns, mapColumnParam);
                    command.Append(clause);

                    // Everything is deleted in one transaction, so the deletes are committed
                    // together or rolled back together.
                    var transaction = targetConn.BeginTransaction();

                    // prepare command
                    comm.Connection = targetConn;
                    comm.CommandText = command.ToString();
                    comm.Transaction = transaction;

                    try
                    {
                        // delete per row - mapped using params
                        foreach (DataRow row in tableContaining.Rows)
                        {
                            // The same parameter objects are removed and added again for each row
                            // after their values are changed.
                            comm.Parameters.Clear();
                            foreach (var col in mapColumnParam)
                            {
                                // Columns are read by name, which works because the source rows
                                // were fetched with exactly these column names.
                                col.Value.Value = row[col.Key];
                                comm.Parameters.Add(col.Value);
                            }

                            // Affected-row counts are ignored, so a source row with no match in
                            // the target is skipped silently.
                            comm.ExecuteNonQuery();
                        }

                        // Committed only after every row has been processed.
                        transaction.Commit();
                    }
                    catch (DbException)
                    {
                        transaction.Rollback();
                        throw;
                    }

                }
            }
        }

        /// <summary>
        /// Upserts source rows into a target table using the target's column list. For each source
        /// row it first runs an UPDATE of the non-key, non-identity columns matched on the key
        /// columns. If that changes no row, it runs an INSERT of every non-identity column. Both
        /// statements share one parameter set per row, and no transaction wraps the loop.
        /// </summary>
        static public void MergeTables(IDatabase srcDb, DbConnection srcConn, string srcTable, IDatabase targetDb, DbConnection targetConn, string targetTable)
        {
            // Columns come from the target, so the source must have a column of each target name.
            List<ColumnInfo> columns = GetTableColumnsInfo(targetDb, targetConn, targetTable).ToList();
            var colNames = columns.Select(c => c.Name);
            // get the table rows data
            var tableContaining = GetTableFromColumns(srcDb, srcConn, srcTable, colNames);

            using (var cmdBuilder = targetDb.CreateCommandBuilder())
            {
                using (var comm = targetDb.CreateCommand())
                {
                    comm.Connection = targetConn;
                    Dictionary<string, DbParameter> mapColumnParam = GetParametersForColumns(columns, comm);

                    // build update command
                    var keyColumns = columns.Where(c => c.IsKey).ToList();
                    // Identity columns are kept out of the SET list as well as the key columns.
                    var nonKeyColumns = columns.Except(keyColumns).Where(c=>!c.AutoIncrement).ToList();

                    StringBuilder commandUpdate = new StringBuilder();
                    commandUpdate.Append($"UPDATE {cmdBuilder.QuoteIdentifier(targetTable)}");

                    // Both clauses use parameters from the one map, so each row's values only need
                    // to be bound once for both statements.
                    string sWhere = BuildParametricWhereClause(cmdBuilder, keyColumns, mapColumnParam);
                    string sSet = BuildParametricSetClause(cmdBuilder, nonKeyColumns, mapColumnParam);

                    commandUpdate.Append(sSet);
                    commandUpdate.Append(sWhere);

                    // build insert command
                    var identityColumns = columns.Where(c => c.AutoIncrement).Select(c => c.Name);
                    var insertColumns = colNames;
                    var insertColumnsParam = mapColumnParam;
                    // When there are identity columns they are removed from the INSERT, so the
                    // target database generates those values.
                    if (identityColumns.Count() > 0)
                    {
                        insertColumns = colNames.Except(identityColumns);
                        // The filtered dictionary is built from mapColumnParam in its own order,
                        // so the VALUES list stays paired with insertColumns.
                        insertColumnsParam = mapColumnParam.Where(kvp => !(identityColumns.Contains(kvp.Key))).ToDictionary(kvp => kvp.Key, kvp => kvp.Value);
                    }

                    string commandInsert = $"INSERT INTO {cmdBuilder.QuoteIdentifier(targetTable)}({string.Join(",", insertColumns.Select(c => cmdBuilder.QuoteIdentifier(c)))}) VALUES({string.Join(",", insertColumnsParam.Values.Select(c => c.ParameterName))})";

                    // iterate all src rows and insert or update each in target table
                    foreach (DataRow row in tableContaining.Rows)
                    {
                        comm.Parameters.Clear();
                        foreach (var col in mapColumnParam)
                        {
                            col.Value.Value = row[col.Key];
                            comm.Parameters.Add(col.Value);
                        }

                        // try 
                        comm.CommandText = commandUpdate.ToString();
                        // An UPDATE that changes no rows means the key is not in the target yet,
                        // so the row is inserted instead.
                        if (comm.ExecuteNonQuery() == 0)
                        {
                            // if could not update - insert them...

                            comm.CommandText = commandInsert;
                            comm.ExecuteNonQuery();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Turns a value into a single-quoted SQL literal with embedded quotes doubled. An already
        /// quoted 'a'b' becomes 'a''b', N'x' keeps its N prefix, and plain text O'Neil becomes
        /// 'O''Neil'. The string is changed in place through ref.
        /// </summary>
        static private void EncloseAndEscape(ref string str)
        {
            if (str.StartsWith("'") && str.EndsWith("'"))
            {
                // Removes the outer quotes, doubles the inner ones, then adds the outer quotes
                // back.
                var val = str.Substring(1, str.Length - 2).Replace("'", "''");
                str = "'" + val + "'";
                return;
            }
            else if (str.StartsWith("N'") && str.EndsWith("'"))
            {
                // Same as above, but the leading N is kept, so the literal stays marked as Unicode
                // text.
                var val = str.Substring(2, str.Length - 3).Replace("'", "''");
                str = "N'" + val + "'";
                return;
            }
            // Input without enclosing quotes is escaped and then quoted as a whole.
            var forNormalStringValue = str.Replace("'", "''");
            str = "'" + forNormalStringValue + "'";
        }

        /// <summary>
        /// Removes one pair of enclosing quotes: 'abc' and N'abc' both give abc. A lone quote, a
        /// null or an unquoted string comes back unchanged, and inner doubled quotes are left as
        /// they are.
        /// </summary>
        static private string StripEnclosingQuotes(string str)
        {
            if (str == null)
                return str;
            // The length check stops a single "'" from being taken as both opening and closing
            // quote.
            if (str.Length >= 2 && str.StartsWith("'") && str.EndsWith("'"))
                return str.Substring(1, str.Length - 2);
            // Needs at least three characters so that N plus both quotes are present.
            if (str.Length >= 3 && str.StartsWith("N'") && str.EndsWith("'"))
                return str.Substring(2, str.Length - 3);
            return str;
        }

        /// <summary>
        /// Wraps a name in square brackets and doubles any closing bracket, so a]b becomes [a]]b].
        /// A null name gives [].
        /// </summary>
        static private string QuoteName(string name)
        {
            return "[" + (name ?? string.Empty).Replace("]", "]]") + "]";
        }

        /// <summary>
        /// Checks that a name starts with a letter or underscore, followed by up to 127 letters,
        /// digits, @, $, # or underscores, giving 1 to 128 characters in all. A null argument makes
        /// Regex.IsMatch throw ArgumentNullException.
        /// </summary>
        public static bool IsValidIdentifier(string identifier)
        {
            // \p{L} and \p{N} accept letters and digits from any script, not only ASCII.
            Regex regex = new Regex(@"^[\p{L}_][\p{L}\p{N}@$#_]{0,127}$");
            return regex.IsMatch(identifier);
        }

    }
}
