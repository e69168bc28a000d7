using System.Collections.Generic;

namespace ASRepository
{
    /// <summary>
    /// Finds the database an entity type lives in from its CalnoVo namespace.
    /// </summary>
    public static class ASDatabaseStructures
    {
        private static readonly Dictionary<string, eDatabase> _namespaces = new Dictionary<string, eDatabase>
        {
            { "CalnoVo.IxroZo", eDatabase.kPrompts },
            { "CalnoVo.ValvonixBase", eDatabase.kBase },
            { "CalnoVo.ValvonixBitmaps", eDatabase.kBitmaps },
            { "CalnoVo.ValvonixDetails", eDatabase.kDetails },
            { "CalnoVo.ValvonixDetailsBase", eDatabase.kDetailsBase },
            { "CalnoVo.ValvonixGratings", eDatabase.kGratings },
            { "CalnoVo.ValvonixJointsCalculation", eDatabase.kJointsCalculation },
            { "CalnoVo.ValvonixKernelEnvironment", eDatabase.kKernelEnvironment },
            { "CalnoVo.ValvonixProfiles", eDatabase.kProfiles },
            { "CalnoVo.ValvonixRules", eDatabase.kRules },
            { "CalnoVo.ValvonixSettings", eDatabase.kSettings },
            { "CalnoVo.ALDENORMapping", eDatabase.kALDENORMapping },
            { "CalnoVo.ValvonixAddIn", eDatabase.kAddin },
            { "CalnoVo.ValvonixProject", eDatabase.kCurrentProject },
        };

        /// <summary>
        /// The database of entity type T. Project entities go to the current project unless a
        /// project index is given, which means one of the other project databases. Types outside
        /// the known namespaces give kNotSpecified.
        /// </summary>
        public static eDatabase GetDatabase<T>(Dictionary<string, string> contextParams)
        {
            eDatabase db;
            string ns = typeof(T).Namespace ?? string.Empty;
            if (!_namespaces.TryGetValue(ns, out db))
                return eDatabase.kNotSpecified;

            if (db == eDatabase.kCurrentProject && contextParams != null &&
                contextParams.ContainsKey(RepositoryContextParameters.AS_CONTEXT_PROJECT_IDX))
                return eDatabase.kProject;
            return db;
        }
    }
}
