namespace ASRepository
{
    /// <summary>
    /// The table in each database that records, per table, the version its structure was brought
    /// to (columns TableName and Version).
    /// </summary>
    public static class DatabaseVersion
    {
        public const string TableName = "DatabaseVersion";
    }
}
