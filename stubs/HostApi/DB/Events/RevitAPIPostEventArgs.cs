// Stand-in for the CAD host API: base of the arguments of events raised after an operation.
namespace Autodesk.Revit.DB.Events
{
    public class RevitAPIPostEventArgs : RevitAPIEventArgs
    {
        public RevitAPIPostEventArgs(RevitAPIEventStatus status) { Status = status; }

        public RevitAPIEventStatus Status { get; private set; }
    }
}
