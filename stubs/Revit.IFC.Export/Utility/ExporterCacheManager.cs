// Stand-in for the host's open IFC exporter library (Revit.IFC.Export.Utility): the caches of one export run.
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.IFC;

namespace Revit.IFC.Export.Utility
{
    public class ExporterCacheManager
    {
        /// <summary>Settable by the host only: the document being exported.</summary>
        public static Document Document { get; set; }
        /// <summary>Settable by the host only: the handles the exporter created before external exporters run.</summary>
        public static IFCAnyHandle OwnerHistoryHandle { get; set; }
        public static IFCAnyHandle ProjectHandle { get; set; }
        public static IFCAnyHandle SiteHandle { get; set; }
        public static IFCAnyHandle BuildingHandle { get; set; }

        public static LevelInfoCache LevelInfoCache { get; private set; } = new LevelInfoCache();
        public static HandleToElementCache HandleToElementCache { get; private set; } = new HandleToElementCache();
        public static TypeRelationsCache TypeRelationsCache { get; private set; } = new TypeRelationsCache();
        public static ElementTypeToHandleCache ElementTypeToHandleCache { get; private set; } = new ElementTypeToHandleCache();
        public static ElementToHandleCache ElementToHandleCache { get; private set; } = new ElementToHandleCache();
        public static FamilySymbolToTypeInfoCache FamilySymbolToTypeInfoCache { get; private set; } = new FamilySymbolToTypeInfoCache();
        public static MaterialSetCache MaterialSetCache { get; private set; } = new MaterialSetCache();
        public static MaterialHandleCache MaterialHandleCache { get; private set; } = new MaterialHandleCache();
        public static SpaceBoundingElementCache SpaceBoundingElementCache { get; private set; } = new SpaceBoundingElementCache();

        /// <summary>Host-only: empties every cache at the start of an export.</summary>
        public static void Clear()
        {
            Document = null;
            OwnerHistoryHandle = ProjectHandle = SiteHandle = BuildingHandle = null;
            LevelInfoCache = new LevelInfoCache();
            HandleToElementCache = new HandleToElementCache();
            TypeRelationsCache = new TypeRelationsCache();
            ElementTypeToHandleCache = new ElementTypeToHandleCache();
            ElementToHandleCache = new ElementToHandleCache();
            FamilySymbolToTypeInfoCache = new FamilySymbolToTypeInfoCache();
            MaterialSetCache = new MaterialSetCache();
            MaterialHandleCache = new MaterialHandleCache();
            SpaceBoundingElementCache = new SpaceBoundingElementCache();
        }
    }
}
