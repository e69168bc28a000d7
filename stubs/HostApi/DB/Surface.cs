// Stand-in for the CAD host API: base class of analytic surfaces.
namespace Autodesk.Revit.DB
{
    public abstract class Surface
    {
    }
}
