// Stand-in for the host's open IFC exporter library (Revit.IFC.Export.Utility): the IFC type handle made for each host element type.
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.IFC;

namespace Revit.IFC.Export.Utility
{
    public class ElementTypeToHandleCache
    {
        private readonly Dictionary<ElementId, IFCAnyHandle> m_map = new Dictionary<ElementId, IFCAnyHandle>();

        public void Register(ElementType type, IFCAnyHandle handle)
        {
            if (type != null && !m_map.ContainsKey(type.Id))
                m_map[type.Id] = handle;
        }

        public IFCAnyHandle Find(ElementId typeId)
        {
            IFCAnyHandle h;
            return typeId != null && m_map.TryGetValue(typeId, out h) ? h : null;
        }
    }
}
