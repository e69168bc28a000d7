using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;

namespace ASRepository.Migration
{
    /// <summary>
    /// utility functions to change database structures
    /// </summary>
    public class MigrationUtils
    {
        /// <summary>
        /// database to use by utility functions
        /// </summary>
        private eDatabase DB { get; set; }

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="db">database system to use to perform utility functions</param>
        public MigrationUtils(eDatabase db)
        {
            DB = db;
        }

        /// <summary>
        /// adds new column for some table, name of new column must be unique
        /// </summary>
        /// <param name="table">table to update</param>
        /// <param name="info">column info (datatype, db specific, name, default value, and so on (should be in propper format to which database system)</param>
        /// <param name="index">if index equals -1, column is added to the end of table, otherwise column is inserted at index position</param>
        /// <returns>true if column was added, false otherwise</returns>
        public bool AddColumn(string table, ColumnInfo info, int index = -1)
        {
            // Returns false only when a column with the same name already exists. Failures inside
            // the database calls surface as exceptions.
            var bRet = true;
            IDatabase db = DatabaseFactory.CreateDatabase();

            using (var conn = db.CreateConnection(DB))
            {
                conn.Open();

                var tableInfo = DatabaseAccess.GetTableColumnsInfo(db, conn, table).ToList();

                var names = tableInfo.Select(c => c.Name).ToList();
                // The name comparison is case sensitive, so a name differing only in case does not
                // count as a duplicate here.
                if (names.Contains(info.Name))
                {
                    bRet = false;
                }
                else
                {
                    // new column should be added at the end of table
                    if (index == -1)
                    {
                        // Appending at the end can use a plain ALTER TABLE. Inserting at a
                        // position instead needs the table to be rebuilt.
                        var builder = db.CreateCommandBuilder();
                        var command = string.Format("ALTER TABLE {0} ADD {1}", builder.QuoteIdentifier(table), info.GetFormatedString(db));
                        using (var c = conn.CreateCommand())
                        {
                            c.CommandType = CommandType.Text;
                            c.CommandText = command;
                            c.ExecuteNonQuery();
                        }
                    }
                    else
                    {
                        // Positive indices are inserted into the column list, and the table is
                        // recreated with that layout. Other values below -1 append the column the
                        // same way.
                        if (index > -1) tableInfo.Insert(index, info);
                        else tableInfo.Add(info);

                        db.CreateNewTableFrom(conn, table, tableInfo, null);
                    }

                    // Fills existing rows with info.Value when one is given. Without keys, every
                    // row gets this value.
                    UpdateColumn(db, conn, table, info);
                }
                conn.Close();
            }
            return bRet;
        }

        /// <summary>
        /// removes single column from some table, column must exists otherwise nothing happens
        /// </summary>
        /// <param name="table">table to update</param>
        /// <param name="column">column to remove</param>
        public void RemoveColumn(string table, string column)
        {
            IDatabase db = DatabaseFactory.CreateDatabase();

            using (var conn = db.CreateConnection(DB))
            {
                conn.Open();
                db.RemoveColumn(conn, table, column);
                conn.Close();
            }
        }

        /// <summary>
        /// rename table (if table with new name do not exists)
        /// </summary>
        /// <param name="table">table to change</param>
        /// <param name="newName">new table name</param>
        public void RenameTable(string table, string newName)
        {
            IDatabase db = DatabaseFactory.CreateDatabase();

            using (var conn = db.CreateConnection(DB))
            {
                conn.Open();
                db.RenameTable(conn, table, newName);
                conn.Close();
            }
        }
        /// <summary>
        /// rename column if table has no other column with new name, and old name do exists
        /// </summary>
        /// <param name="table">table to update</param>
        /// <param name="column">column to update</param>
        /// <param name="newName">new column name</param>
        public void RenameColumn(string table, string column, string newName)
        {
            IDatabase db = DatabaseFactory.CreateDatabase();
            using (var conn = db.CreateConnection(DB))
            {
                conn.Open();
                db.RenameColumn(conn, table, column, newName);
                conn.Close();
            }
        }
        /// <summary>
        /// updates column definition (if provided column name matches in table)
        /// </summary>
        /// <param name="table">table to update</param>
        /// <param name="column">column to update</param>
        /// <param name="ci">new column info</param>
        public void ModifyColumn(string table, string column, ColumnInfo ci)
        {
            IDatabase db = DatabaseFactory.CreateDatabase();
            using (var conn = db.CreateConnection(DB))
            {
                conn.Open();
                db.ModifyColumn(conn, table, column, ci);
                conn.Close();
            }
        }
        /// <summary>
        /// removes whole table definition (if exists) with all data contained
        /// </summary>
        /// <param name="table">table to remove</param>
        public void DropTable(string table)
        {
            IDatabase db = DatabaseFactory.CreateDatabase();
            using (var conn = db.CreateConnection(DB))
            {
                conn.Open();
                DatabaseAccess.DropTable(db, conn, table);
                conn.Close();
            }
        }

        /// <summary>
        /// creates new table definition (if does not exists)
        /// </summary>
        /// <param name="table">table name to create</param>
        /// <param name="columnsInfo">columns information used to create new table (types, names, and so on - db specific)</param>
        /// <param name="createPkConstraints">true to create primary key constraints</param>
        public void  CreateTable(string table, IEnumerable<ColumnInfo> columnsInfo, bool createPkConstraints = false)
        {
            IDatabase db = DatabaseFactory.CreateDatabase();
            using (var conn = db.CreateConnection(DB))
            {
                conn.Open();
                var tableColumnsDef = columnsInfo.Select(c => c.GetFormatedString(db));
                var pkColumns = new List<string>();
                if (createPkConstraints)
                {
                    pkColumns = columnsInfo.Where(c => c.IsKey).Select(c => c.Name).ToList();
                }
                db.CreateTable(conn, table, tableColumnsDef, pkColumns.ToList());
                conn.Close();
            }
        }

        /// <summary>
        /// updates or add versions relations for provided tables
        /// </summary>
        /// <param name="mapTableVer">map of table names (key) and version (value)</param>
        public void UpdateVersion(Dictionary<string, int> mapTableVer)
        {
            IDatabase db = DatabaseFactory.CreateDatabase();
            using (var conn = db.CreateConnection(DB))
            {
                conn.Open();
                var builder = db.CreateCommandBuilder();

                using (var cmd = conn.CreateCommand())
                {
                    foreach (var kvp in mapTableVer)
                    {
                        // Tries an update first and inserts only if no row matched, so each table
                        // name ends up with one version record.
                        var sql = string.Format("UPDATE {0} SET [Version] = @Version WHERE [TableName] = @TableName", builder.QuoteIdentifier(DatabaseVersion.TableName));
                        // The command is reused across entries, so its parameters are cleared
                        // before each table is processed.
                        cmd.Parameters.Clear();
                        var param1 = cmd.CreateParameter(); param1.ParameterName = "@TableName"; param1.DbType = DbType.String; param1.Value = kvp.Key;
                        var param2 = cmd.CreateParameter(); param2.ParameterName = "@Version"; param2.DbType = DbType.Int32; param2.Value = kvp.Value;
                        cmd.Parameters.Add(param1); cmd.Parameters.Add(param2);
                        cmd.CommandType = CommandType.Text;
                        cmd.CommandText = sql;
                        var cnt = cmd.ExecuteNonQuery();
                        if (cnt == 0)
                        {
                            var sql2 = string.Format("INSERT INTO {0}(TableName, Version) VALUES(@TableName, @Version)", builder.QuoteIdentifier(DatabaseVersion.TableName));
                            // The insert reuses the same parameters that were just bound for this
                            // entry.
                            cmd.CommandText = sql2;
                            cmd.ExecuteNonQuery();
                        }
                    }
                }


                conn.Close();
            }
        }


        private string CreateBackupTable(IDatabase db, DbConnection connection, string table)
        {
            var bkupTable = table + "_backup";
            db.RenameTable(connection, table, bkupTable);
            return bkupTable;
        }

        /// <summary>
        /// updates single column value
        /// </summary>
        /// <param name="table">table to update</param>
        /// <param name="ci">column to update (with value provided)</param>
        /// <param name="keys">where condition (all columns concatenated together with AND statement)</param>
        public void UpdateColumn(string table, ColumnInfo ci, List<ColumnInfo> keys = null)
        {
            IDatabase db = DatabaseFactory.CreateDatabase();

            using (var conn = db.CreateConnection(DB))
            {
                conn.Open();
                UpdateColumn(db, conn, table, ci, keys);
            }
        }


        /// <summary>
        /// A null value means there is nothing to write, and no statement is run.
        /// </summary>
        private void UpdateColumn(IDatabase db, DbConnection connection, string table, ColumnInfo ci, List<ColumnInfo> keys = null)
        {
            if (ci.Value == null)
                return;

            var builder = db.CreateCommandBuilder();

            var sb = new StringBuilder();
            sb.AppendFormat("UPDATE {0} SET {1} = @ColValue", builder.QuoteIdentifier(table), builder.QuoteIdentifier(ci.Name));

            using (var cmdUpdate = connection.CreateCommand())
            {
                var pColValue = cmdUpdate.CreateParameter();
                pColValue.ParameterName = "@ColValue";
                pColValue.Value = ci.Value;
                pColValue.DbType = ci.GetDbTypeFromDataType();
                cmdUpdate.Parameters.Add(pColValue);

                if (keys != null && keys.Count > 0)
                {
                    sb.Append(" WHERE ");
                    foreach (var k in keys)
                    {
                        var pKeyValue = cmdUpdate.CreateParameter();
                        // Each key parameter is named after its column, so two keys with the same
                        // name would collide.
                        pKeyValue.ParameterName = "@" + k.Name;
                        pKeyValue.DbType = k.GetDbTypeFromDataType();
                        pKeyValue.Value = k.Value;
                        cmdUpdate.Parameters.Add(pKeyValue);

                        sb.AppendFormat("{0}={1} AND ", builder.QuoteIdentifier(k.Name), pKeyValue.ParameterName);
                    }
                    // Cuts the trailing " AND " (5 characters); for example "[A]=@A AND " becomes
                    // "[A]=@A".
                    sb.Remove(sb.Length - 5, 5);
                }
                cmdUpdate.CommandType = CommandType.Text;
                cmdUpdate.CommandText = sb.ToString();
                cmdUpdate.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// sometimes its necessary to remove autoincrement col restriction (as column was PrimaryKey)
        /// this function creates new table (backup table is used) with column specified as index not in AutoIncrement mode
        /// </summary>
        /// <param name="table">table to update</param>
        /// <param name="index">index of column to remove autoincrement restriction</param>
        public void RemoveAutoIncrementFromPrimaryKeyColumn(string table, int index = 0)
        {
            IDatabase db = DatabaseFactory.CreateDatabase();
            using (var conn = db.CreateConnection(DB))
            {
                conn.Open();
                var colsInfo = DatabaseAccess.GetTableColumnsInfo(db, conn, table).ToList();

                // Index is a zero-based position in the column list, and an index out of range
                // throws. The table is rebuilt from the changed column list so the change takes
                // effect.
                colsInfo[index].AutoIncrement = false;
                db.CreateNewTableFrom(conn, table, colsInfo, null);
                conn.Close();
            }
        }

        /// <summary>
        /// gets all column names for specific table
        /// </summary>
        /// <param name="table">table which names should be included</param>
        /// <returns>list of names</returns>
        public List<string> GetTableColumnNames(string table)
        {
            List<string> columnNames;
            IDatabase db = DatabaseFactory.CreateDatabase();

            using (var conn = db.CreateConnection(DB))
            {
                conn.Open();
                columnNames = DatabaseAccess.GetTableColumnsInfo(db, conn, table).ToList().Select(c => c.Name).ToList();
            }

            return columnNames;
        }

    }
}
