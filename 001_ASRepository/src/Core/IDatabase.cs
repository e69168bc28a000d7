/*
 * Declares what a database backend supplies, in its provider's own ADO.NET types: connections by
 * eDatabase or by DbFile path, commands, adapters, command builders and parameters,
 * connection-string handling, and table and column schema changes. DatabaseFactory returns the
 * configured backend's implementation through its IDatabaseContextManager. Most schema methods
 * take a DbConnection from the caller; DisableConstraints and CopyTable take an eDatabase instead.
 */
using System.Collections.Generic;
using System.Data.Common;

namespace ASRepository
{
    /// <summary>
    /// One database backend: connections, commands and adapters of its provider, and the schema
    /// changes DatabaseAccess and the migration code ask of it.
    /// </summary>
    public interface IDatabase
    {
        int CreateDatabaseFile(DbFile file, eDatabaseType databaseType);
        DbConnection CreateConnection(eDatabase db);
        DbConnection CreateConnection(DbFile file);
        DbCommand CreateCommand();
        DbCommand CreateCommand(string commandText, DbConnection connection);
        DbDataAdapter CreateDataAdapter(string query, DbConnection connection);
        /// <summary>
        /// ColumnInfo.GetFormatedString quotes column names with this builder's QuoteIdentifier, so
        /// its quoting decides how names appear in this backend's DDL.
        /// </summary>
        DbCommandBuilder CreateCommandBuilder();
        DbParameter CreateParameter(string name, object value);
        void SetConnection(eDatabase db, DbFile dbFile);
        void SetConnectionString(eDatabase db, string connStr);
        string GetConnectionString(eDatabase db);
        string GetDatabaseFileExtension();
        string GetDatabasePath(eDatabase db);
        void DisableConstraints(eDatabase db, string tableName);
        void CopyTable(eDatabase db, string originalTable, string targetTable, bool copyOnlySchema);
        void RenameTable(DbConnection connection, string table, string newTableName);
        void RenameColumn(DbConnection connection, string table, string column, string newName);
        void ModifyColumn(DbConnection connection, string table, string column, ColumnInfo ci);
        void RemoveColumn(DbConnection connection, string table, string column);
        void CreateNewTableFrom(DbConnection connection, string table, ICollection<ColumnInfo> info, Dictionary<string, string> mapColumns = null);
        void AddPrimaryKey(DbConnection connection, string table, IEnumerable<string> primaryKeys);
        void CreateTable(DbConnection connection, string table, IEnumerable<string> columnsNamesAndTypes, ICollection<string> pkColumns);
        /// <summary>
        /// GetFormatedString puts this result right after the quoted name and before the IDENTITY,
        /// NULL or NOT NULL and DEFAULT clauses, so it should hold only the type.
        /// </summary>
        string GetSQLTypeFromColumnInfo(ColumnInfo ci);
    }
}
