// Stand-in for the CAD host API: base of the arguments of events raised before an operation.
namespace Autodesk.Revit.DB.Events
{
    public class RevitAPIPreEventArgs : RevitAPIEventArgs
    {
        public RevitAPIPreEventArgs(bool cancellable) { Cancellable = cancellable; }

        public void Cancel() { DoCancel(); }
    }
}
