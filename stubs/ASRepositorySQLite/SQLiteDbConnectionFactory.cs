// Stand-in for the SQL Server database backend (003): connections of a repository context.
using System.Data.Common;
using ASRepository;

namespace ASRepositorySQLite
{
    internal class SQLiteDbConnectionFactory : IDbConnFactory
    {
        public DbConnection CreateConnection(eDatabase target)
        {
            return SQLiteConfiguration.Instance.CreateConnection(target);
        }
    }
}
