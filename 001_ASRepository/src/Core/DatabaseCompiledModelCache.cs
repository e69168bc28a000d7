using System.Collections.Generic;
using System.Data.Entity.Infrastructure;

namespace ASRepository
{
    /// <summary>
    /// Compiled EF models, built once per language and database and reused by every new context.
    /// </summary>
    public static class DatabaseCompiledModelCache
    {
        public static Dictionary<DatabaseCompiledModelCacheKey, DbCompiledModel> baseModels = new Dictionary<DatabaseCompiledModelCacheKey, DbCompiledModel>();
    }

    public struct DatabaseCompiledModelCacheKey
    {
        public DatabaseCompiledModelCacheKey(eLanguageID language, eDatabase database)
        {
            Language = language;
            Database = database;
        }

        public eLanguageID Language { get; private set; }
        public eDatabase Database { get; private set; }
    }
}
