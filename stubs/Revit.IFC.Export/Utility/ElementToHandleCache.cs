// Stand-in for the host's open IFC exporter library (Revit.IFC.Export.Utility): the IFC handle made for each host element.
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.IFC;

namespace Revit.IFC.Export.Utility
{
    public class ElementToHandleCache
    {
        private readonly Dictionary<ElementId, IFCAnyHandle> m_map = new Dictionary<ElementId, IFCAnyHandle>();

        public void Register(ElementId elementId, IFCAnyHandle handle)
        {
            if (!m_map.ContainsKey(elementId))
                m_map[elementId] = handle;
        }
    }
}
