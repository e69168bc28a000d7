// Stand-in for the SQL Server database backend (003): the command builder of its SQLite IDatabase.
using System;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;

namespace ASRepositorySQLite
{
    /// <summary>
    /// Command builder for SQLite with [bracket] quoting, as the code's SQL writes names. Unlike
    /// SQLiteCommandBuilder it lets go of an adapter that was disposed first (the code disposes
    /// adapters before their builders, which SqlCommandBuilder allows).
    /// </summary>
    public class SQLiteBracketCommandBuilder : DbCommandBuilder
    {
        public SQLiteBracketCommandBuilder()
        {
            QuotePrefix = "[";
            QuoteSuffix = "]";
        }

        public override string QuoteIdentifier(string unquotedIdentifier)
        {
            return QuotePrefix + unquotedIdentifier.Replace(QuoteSuffix, QuoteSuffix + QuoteSuffix) + QuoteSuffix;
        }

        public override string UnquoteIdentifier(string quotedIdentifier)
        {
            if (quotedIdentifier.StartsWith(QuotePrefix, StringComparison.Ordinal) && quotedIdentifier.EndsWith(QuoteSuffix, StringComparison.Ordinal))
                return quotedIdentifier.Substring(1, quotedIdentifier.Length - 2).Replace(QuoteSuffix + QuoteSuffix, QuoteSuffix);
            return quotedIdentifier;
        }

        protected override void ApplyParameterInfo(DbParameter parameter, DataRow row, StatementType statementType, bool whereClause)
        {
            parameter.DbType = (DbType)row[SchemaTableColumn.ProviderType];
        }

        protected override string GetParameterName(int parameterOrdinal)
        {
            return "@param" + parameterOrdinal;
        }

        protected override string GetParameterName(string parameterName)
        {
            return "@" + parameterName;
        }

        protected override string GetParameterPlaceholder(int parameterOrdinal)
        {
            return "@param" + parameterOrdinal;
        }

        protected override void SetRowUpdatingHandler(DbDataAdapter adapter)
        {
            var sqliteAdapter = (SQLiteDataAdapter)adapter;
            try
            {
                if (adapter == DataAdapter)
                    sqliteAdapter.RowUpdating -= OnRowUpdating;
                else
                    sqliteAdapter.RowUpdating += OnRowUpdating;
            }
            catch (ObjectDisposedException)
            {
            }
        }

        private void OnRowUpdating(object sender, RowUpdatingEventArgs e)
        {
            RowUpdatingHandler(e);
        }
    }
}
