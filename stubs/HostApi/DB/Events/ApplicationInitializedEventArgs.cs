// Stand-in for the CAD host API: the application has finished starting.
namespace Autodesk.Revit.DB.Events
{
    public class ApplicationInitializedEventArgs : RevitAPISingleEventArgs
    {
    }
}
