// Stand-in for the CAD host API: PipeSystemType (values as the host numbers them); unused, it gives the project's "using Autodesk.Revit.DB.Plumbing" its namespace.

namespace Autodesk.Revit.DB.Plumbing
{
    public enum PipeSystemType
    {
        UndefinedSystemType = 0, SupplyHydronic = 7, ReturnHydronic = 8, DomesticHotWater = 18, DomesticColdWater = 19, Sanitary = 20
    }
}
