// Stand-in for the host's open IFC exporter library (Revit.IFC.Export.Utility): registering elements that bound spaces.
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.IFC;

namespace Revit.IFC.Export.Utility
{
    public class SpaceBoundingElementUtil
    {
        public static void RegisterSpaceBoundingElementHandle(ExporterIFC exporterIFC, IFCAnyHandle handle, ElementId elementId, ElementId levelId)
        {
            ExporterCacheManager.SpaceBoundingElementCache[elementId] = new KeyValuePair<IFCAnyHandle, ElementId>(handle, levelId);
        }
    }
}
