using System.Data.Common;

namespace ASRepository
{
    /// <summary>
    /// Connection strings of one backend: one per eDatabase, and a template that a file path
    /// completes.
    /// </summary>
    public abstract class ConfigurationBase
    {
        public abstract string ConnStringTemplate { get; set; }
        public abstract string DefaultConnStringTemplate { get; }
        public abstract DbConnection CreateConnection(DbFile file);
        public abstract DbConnection CreateConnection(eDatabase db);
        public abstract string GetDatabasePath(eDatabase db);
        public abstract string GetConnectionString(eDatabase db);
        public abstract void SetConnectionString(eDatabase db, string connStr);

        /// <summary>
        /// Points the database at a file: the template followed by the file's path.
        /// </summary>
        public virtual void SetConnectionString(eDatabase db, DbFile file)
        {
            SetConnectionString(db, ConnStringTemplate + file.Path);
        }
    }
}
