using System.Data.Common;

namespace ASRepository
{
    /// <summary>
    /// Makes the connection a repository context uses for its database.
    /// </summary>
    public interface IDbConnFactory
    {
        DbConnection CreateConnection(eDatabase target);
    }
}
