// Stand-in for the host's open IFC exporter library (Revit.IFC.Export.Utility): the host element each IFC handle was made for.
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.IFC;

namespace Revit.IFC.Export.Utility
{
    public class HandleToElementCache
    {
        private readonly Dictionary<IFCAnyHandle, ElementId> m_map = new Dictionary<IFCAnyHandle, ElementId>();

        public void Register(IFCAnyHandle handle, ElementId elementId)
        {
            if (!m_map.ContainsKey(handle))
                m_map[handle] = elementId;
        }

        public ElementId Find(IFCAnyHandle handle)
        {
            ElementId id;
            return m_map.TryGetValue(handle, out id) ? id : ElementId.InvalidElementId;
        }
    }
}
