// Stand-in for the CAD host API (Autodesk.Revit.DB.IFC): kinds of value an IFCData holds.
namespace Autodesk.Revit.DB.IFC
{
    public enum IFCDataPrimitiveType
    {
        Unknown = -1,
        String = 0,
        Instance = 1,
        Binary = 2,
        Double = 3,
        Integer = 4,
        Boolean = 5,
        Logical = 6,
        Aggregate = 7,
        Enumeration = 8
    }
}
