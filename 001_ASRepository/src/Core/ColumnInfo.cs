using System;
using System.Data;
using System.Text;

namespace ASRepository
{
    /// <summary>
    /// One column of a table as DatabaseAccess reads it from a reader's schema table, and as the
    /// migration code writes it back: name, .NET data type name (e.g. "System.Int32"), provider
    /// type name, length, nullability, key flags, default and a value to fill in.
    /// </summary>
    public class ColumnInfo
    {
        public string Name { get; set; }
        public string DataType { get; set; } = typeof(string).ToString();
        public string SqlDataType { get; set; } = string.Empty;
        public int MaxLength { get; set; }
        public bool AllowNull { get; set; } = true;
        public bool AutoIncrement { get; set; }
        public bool Unique { get; set; }
        public bool IsKey { get; set; }
        public string Default { get; set; }
        public object Value { get; set; }

        /// <summary>
        /// The column definition for CREATE TABLE, ALTER TABLE ADD and ALTER COLUMN: quoted name,
        /// the backend's type, IDENTITY for an auto-increment column, NULL or NOT NULL, and the
        /// default when there is one.
        /// </summary>
        public string GetFormatedString(IDatabase db)
        {
            var sb = new StringBuilder();
            sb.Append(db.CreateCommandBuilder().QuoteIdentifier(Name));
            sb.Append(' ');
            sb.Append(db.GetSQLTypeFromColumnInfo(this));
            if (AutoIncrement)
                sb.Append(" IDENTITY(1,1)");
            sb.Append(AllowNull ? " NULL" : " NOT NULL");
            if (!string.IsNullOrEmpty(Default))
                sb.Append(" DEFAULT ").Append(Default);
            return sb.ToString();
        }

        /// <summary>
        /// The DbType of a parameter for this column, from its .NET data type name; unknown names
        /// give DbType.Object.
        /// </summary>
        public DbType GetDbTypeFromDataType()
        {
            switch (DataType)
            {
                case "System.String": return DbType.String;
                case "System.Int16": return DbType.Int16;
                case "System.Int32": return DbType.Int32;
                case "System.Int64": return DbType.Int64;
                case "System.Byte": return DbType.Byte;
                case "System.Boolean": return DbType.Boolean;
                case "System.Decimal": return DbType.Decimal;
                case "System.Double": return DbType.Double;
                case "System.Single": return DbType.Single;
                case "System.DateTime": return DbType.DateTime;
                case "System.Guid": return DbType.Guid;
                case "System.Byte[]": return DbType.Binary;
                default: return DbType.Object;
            }
        }
    }
}
