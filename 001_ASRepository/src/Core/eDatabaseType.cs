namespace ASRepository
{
    /// <summary>
    /// How IDatabase.CreateDatabaseFile makes a new database file: an empty temporary database, or
    /// a copy of the backend's blank template that is reused.
    /// </summary>
    public enum eDatabaseType
    {
        TmpDatabase,
        ReusableDatabase
    }
}
