// Stand-in for the CAD host API: DuctSystemType (values as the host numbers them); unused, it gives the project's "using Autodesk.Revit.DB.Mechanical" its namespace.

namespace Autodesk.Revit.DB.Mechanical
{
    public enum DuctSystemType
    {
        UndefinedSystemType = 0, SupplyAir = 1, ReturnAir = 2, ExhaustAir = 3
    }
}
