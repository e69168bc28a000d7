// Stand-in for the CAD host API: where an element is placed (base of LocationCurve and LocationPoint).
namespace Autodesk.Revit.DB
{
    public class Location
    {
    }
}
