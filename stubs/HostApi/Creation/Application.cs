// Stand-in for the CAD host API: the application's factory of new API objects (Application.Create).
namespace Autodesk.Revit.Creation
{
    public class Application
    {
        internal Application() { }

        public Autodesk.Revit.DB.Options NewGeometryOptions() { return new Autodesk.Revit.DB.Options(); }
    }
}
