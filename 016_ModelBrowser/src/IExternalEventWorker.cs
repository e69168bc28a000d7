/*
 * Contract for work that ExternalEventsManager runs inside Revit's API context.
 */
using Autodesk.Revit.UI;
using Autodesk.Revit.DB;

namespace ModelBrowser
{
    public interface IExternalEventWorker
    {
        string GetName();
        void Execute(UIApplication revitApp);
    }
}
