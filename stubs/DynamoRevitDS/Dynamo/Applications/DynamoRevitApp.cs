// Stand-in for the visual-programming host's add-in application: started by the CAD host, it keeps the
// controlled application it was started with for other add-ins.
using Autodesk.Revit.UI;

namespace Dynamo.Applications
{
    public class DynamoRevitApp : IExternalApplication
    {
        public static UIControlledApplication UIControlledApplication { get; private set; }

        public Result OnStartup(UIControlledApplication application)
        {
            UIControlledApplication = application;
            return Result.Succeeded;
        }

        public Result OnShutdown(UIControlledApplication application)
        {
            UIControlledApplication = null;
            return Result.Succeeded;
        }
    }
}
