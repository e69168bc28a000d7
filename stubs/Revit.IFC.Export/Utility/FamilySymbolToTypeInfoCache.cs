// Stand-in for the host's open IFC exporter library (Revit.IFC.Export.Utility): type info per (symbol, flipped, entity type).
using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Revit.IFC.Common.Enums;

namespace Revit.IFC.Export.Utility
{
    public class FamilySymbolToTypeInfoCache
    {
        private readonly Dictionary<Tuple<ElementId, bool, IFCEntityType>, FamilyTypeInfo> m_map = new Dictionary<Tuple<ElementId, bool, IFCEntityType>, FamilyTypeInfo>();

        public FamilyTypeInfo Find(ElementId symbolId, bool flipped, IFCEntityType entityType)
        {
            FamilyTypeInfo info;
            return m_map.TryGetValue(Tuple.Create(symbolId, flipped, entityType), out info) ? info : null;
        }

        public void Register(ElementId symbolId, bool flipped, IFCEntityType entityType, FamilyTypeInfo info)
        {
            m_map[Tuple.Create(symbolId, flipped, entityType)] = info;
        }
    }
}
