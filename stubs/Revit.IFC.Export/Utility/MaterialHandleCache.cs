// Stand-in for the host's open IFC exporter library (Revit.IFC.Export.Utility): the IfcMaterial handle made for each host material.
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.IFC;

namespace Revit.IFC.Export.Utility
{
    public class MaterialHandleCache
    {
        private readonly Dictionary<ElementId, IFCAnyHandle> m_map = new Dictionary<ElementId, IFCAnyHandle>();

        public IFCAnyHandle Find(ElementId materialId) { IFCAnyHandle h; return m_map.TryGetValue(materialId, out h) ? h : null; }
        public void Register(ElementId materialId, IFCAnyHandle handle) { m_map[materialId] = handle; }
    }
}
