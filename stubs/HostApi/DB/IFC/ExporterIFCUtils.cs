// Stand-in for the CAD host API (Autodesk.Revit.DB.IFC): helpers the host offers to IFC exporters.
namespace Autodesk.Revit.DB.IFC
{
    public static class ExporterIFCUtils
    {
        /// <summary>The family symbol the instance was placed from (its own symbol here).</summary>
        public static FamilySymbol GetOriginalSymbol(FamilyInstance familyInstance)
        {
            return familyInstance.Symbol;
        }
    }
}
