/*
 * Supplies repository contexts with SQL Server connections by passing each eDatabase target to the
 * SQLSrvConfiguration singleton, which uses that database's stored connection string.
 */
using System.Data.Common;
using ASRepository;
using ASRepository.Impl;

namespace ASRepositorySQLSrv
{
    internal class SqlSrvDbConnectionFactory : IDbConnFactory
    {
        #region IDbConnFactory Members

        public DbConnection CreateConnection(eDatabase target)
        {
            // Defines the database to connect to
            return SQLSrvConfiguration.Instance.CreateConnection(target);
        }

        #endregion
    }
}
