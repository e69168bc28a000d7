// Stand-in for the CAD host API: a linked resource of the document being opened is about to be opened.

namespace Autodesk.Revit.DB.Events
{
    public class LinkedResourceOpeningEventArgs : RevitAPIPreEventArgs
    {
        public LinkedResourceOpeningEventArgs(string linkedResourcePathName) : base(false) { LinkedResourcePathName = linkedResourcePathName; }

        public string LinkedResourcePathName { get; private set; }
    }
}
