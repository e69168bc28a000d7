// Stand-in for the CAD host API: the handler an external event runs in a valid API context.

namespace Autodesk.Revit.UI
{
    public interface IExternalEventHandler
    {
        void Execute(UIApplication app);
        string GetName();
    }
}
