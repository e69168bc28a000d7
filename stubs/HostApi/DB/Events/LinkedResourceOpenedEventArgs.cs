// Stand-in for the CAD host API: a linked resource has been opened.

namespace Autodesk.Revit.DB.Events
{
    public class LinkedResourceOpenedEventArgs : RevitAPIPostEventArgs
    {
        public LinkedResourceOpenedEventArgs(string linkedResourcePathName, RevitAPIEventStatus status) : base(status) { LinkedResourcePathName = linkedResourcePathName; }

        public string LinkedResourcePathName { get; private set; }
    }
}
