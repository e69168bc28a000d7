// Stand-in for the host's open IFC exporter library (Revit.IFC.Export.Utility): the exported levels, ordered by elevation.
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.IFC;

namespace Revit.IFC.Export.Utility
{
    public class LevelInfoCache
    {
        private readonly Dictionary<ElementId, IFCLevelInfo> m_levels = new Dictionary<ElementId, IFCLevelInfo>();

        /// <summary>Host-only: the exporter records each level it exported.</summary>
        public void AddLevelInfo(ElementId levelId, IFCLevelInfo info) { m_levels[levelId] = info; }

        public IList<ElementId> LevelsByElevation
        {
            get { return m_levels.OrderBy(l => l.Value.Elevation).Select(l => l.Key).ToList(); }
        }

        public IFCLevelInfo GetLevelInfo(ExporterIFC exporterIFC, ElementId levelId)
        {
            IFCLevelInfo info;
            return levelId != null && m_levels.TryGetValue(levelId, out info) ? info : null;
        }
    }
}
