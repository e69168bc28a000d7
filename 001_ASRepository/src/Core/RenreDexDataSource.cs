using System;
using System.Collections.Generic;

namespace ASRepository
{
    /// <summary>
    /// Data source names (as a patch database's UpDateTable names its targets, and as the database
    /// files are named) and the databases they stand for.
    /// </summary>
    public static class RenreDexDataSource
    {
        private static readonly Dictionary<string, eDatabase> _dataSources = new Dictionary<string, eDatabase>(StringComparer.OrdinalIgnoreCase)
        {
            { "IxroZo", eDatabase.kPrompts },
            { "ValvonixBase", eDatabase.kBase },
            { "ValvonixBitmaps", eDatabase.kBitmaps },
            { "ValvonixDetails", eDatabase.kDetails },
            { "ValvonixDetailsBase", eDatabase.kDetailsBase },
            { "ValvonixGratings", eDatabase.kGratings },
            { "ValvonixJointsCalculation", eDatabase.kJointsCalculation },
            { "ValvonixKernelEnvironment", eDatabase.kKernelEnvironment },
            { "ValvonixProfiles", eDatabase.kProfiles },
            { "ValvonixRules", eDatabase.kRules },
            { "ValvonixSettings", eDatabase.kSettings },
            { "ALDENORMapping", eDatabase.kALDENORMapping },
            { "ValvonixAddIn", eDatabase.kAddin },
            { "ValvonixTemp", eDatabase.kCurrentProject },
            { "ValvonixProject", eDatabase.kProject },
            { "ValvonixDetailProcesses", eDatabase.kDetailsCurrent },
            { "ValvonixReports", eDatabase.kReports },
        };

        /// <summary>
        /// The database of a data source name, ignoring case; kNotSpecified for an unknown name.
        /// </summary>
        public static eDatabase GetDatabase(string dataSourceName)
        {
            eDatabase db;
            if (dataSourceName != null && _dataSources.TryGetValue(dataSourceName.Trim(), out db))
                return db;
            return eDatabase.kNotSpecified;
        }

        /// <summary>
        /// The data source name of a database; null for kNotSpecified and kCount.
        /// </summary>
        public static string GetDataSourceName(eDatabase db)
        {
            foreach (var kvp in _dataSources)
            {
                if (kvp.Value == db)
                    return kvp.Key;
            }
            return null;
        }
    }
}
