// Stand-in for the CAD host API: a database-level add-in application (no UI), started by the host.
using Autodesk.Revit.ApplicationServices;

namespace Autodesk.Revit.DB
{
    public interface IExternalDBApplication
    {
        ExternalDBApplicationResult OnStartup(ControlledApplication application);
        ExternalDBApplicationResult OnShutdown(ControlledApplication application);
    }
}
