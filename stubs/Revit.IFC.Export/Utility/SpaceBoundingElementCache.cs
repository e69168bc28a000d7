// Stand-in for the host's open IFC exporter library (Revit.IFC.Export.Utility): elements that bound spaces, with their levels.
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.IFC;

namespace Revit.IFC.Export.Utility
{
    public class SpaceBoundingElementCache : Dictionary<ElementId, KeyValuePair<IFCAnyHandle, ElementId>>
    {
    }
}
