// Stand-in for the host's open IFC exporter library (Revit.IFC.Export.Utility): the IFC type exported for a family symbol, and its materials.
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.IFC;

namespace Revit.IFC.Export.Utility
{
    public class FamilyTypeInfo
    {
        public IFCAnyHandle Style { get; set; }
        public HashSet<ElementId> MaterialIds { get; set; } = new HashSet<ElementId>();

        /// <summary>Valid once a type handle was made.</summary>
        public bool IsValid() { return Style != null && Style.HasValue; }
    }
}
