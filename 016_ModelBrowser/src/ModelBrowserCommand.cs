/*
 * Declares a Revit external command in manual transaction mode whose Execute does nothing and
 * always reports success.
 */
using Autodesk;
using Autodesk.Revit;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace ModelBrowser
{
    [Transaction(Autodesk.Revit.Attributes.TransactionMode.Manual)]
    public class ModelBrowserCommand : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData,
                            ref string message, ElementSet elements)
        {
            return Result.Succeeded;
        }
    }
}
