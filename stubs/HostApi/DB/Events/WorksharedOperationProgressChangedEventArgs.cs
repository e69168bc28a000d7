// Stand-in for the CAD host API: progress of a workshared (or cloud) operation at a location.

namespace Autodesk.Revit.DB.Events
{
    public class WorksharedOperationProgressChangedEventArgs : RevitAPISingleEventArgs
    {
        public WorksharedOperationProgressChangedEventArgs(string location) { Location = location; }

        public string Location { get; private set; }
    }
}
