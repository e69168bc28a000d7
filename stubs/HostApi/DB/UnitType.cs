// Stand-in for the CAD host API: kinds of measured quantities (units are chosen per kind).
namespace Autodesk.Revit.DB
{
    public enum UnitType
    {
        UT_Length = 0,
        UT_Area = 1,
        UT_Volume = 2,
        UT_Angle = 3,
    }
}
