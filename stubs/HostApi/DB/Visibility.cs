// Stand-in for the CAD host API: visibility of a geometry object.
namespace Autodesk.Revit.DB
{
    public enum Visibility
    {
        Visible = 0,
    }
}
