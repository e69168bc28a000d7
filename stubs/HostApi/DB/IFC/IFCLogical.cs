// Stand-in for the CAD host API (Autodesk.Revit.DB.IFC): the IFC three-state logical value.
namespace Autodesk.Revit.DB.IFC
{
    public enum IFCLogical
    {
        False = 0,
        True = 1,
        Unknown = 2
    }
}
