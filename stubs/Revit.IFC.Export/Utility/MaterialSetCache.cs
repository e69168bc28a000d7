// Stand-in for the host's open IFC exporter library (Revit.IFC.Export.Utility): material layer and profile sets exported per element type.
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.IFC;

namespace Revit.IFC.Export.Utility
{
    public class MaterialSetCache
    {
        private readonly Dictionary<ElementId, IFCAnyHandle> m_profileSets = new Dictionary<ElementId, IFCAnyHandle>();
        private readonly Dictionary<ElementId, IFCAnyHandle> m_layerSets = new Dictionary<ElementId, IFCAnyHandle>();

        public IFCAnyHandle FindProfileSet(ElementId typeId) { IFCAnyHandle h; return m_profileSets.TryGetValue(typeId, out h) ? h : null; }
        public IFCAnyHandle FindLayerSet(ElementId typeId) { IFCAnyHandle h; return m_layerSets.TryGetValue(typeId, out h) ? h : null; }
    }
}
