using System;
using System.Collections.Generic;

namespace ASRepository
{
    /// <summary>
    /// Finds the database an entity type lives in from its CalnoVo namespace, which is named after
    /// the database's data source.
    /// </summary>
    public static class ASDatabaseStructures
    {
        private const string NamespacePrefix = "CalnoVo.";

        /// <summary>
        /// The database of entity type T. Project entities go to the current project unless a
        /// project index is given, which means one of the other project databases. Types outside
        /// the known namespaces give kNotSpecified.
        /// </summary>
        public static eDatabase GetDatabase<T>(Dictionary<string, string> contextParams)
        {
            string ns = typeof(T).Namespace ?? string.Empty;
            if (!ns.StartsWith(NamespacePrefix, StringComparison.Ordinal))
                return eDatabase.kNotSpecified;

            eDatabase db = RenreDexDataSource.GetDatabase(ns.Substring(NamespacePrefix.Length));
            if (db == eDatabase.kProject && (contextParams == null ||
                !contextParams.ContainsKey(RepositoryContextParameters.AS_CONTEXT_PROJECT_IDX)))
                return eDatabase.kCurrentProject;
            return db;
        }
    }
}
