// Stand-in for the CAD host API: a document is about to be opened.

namespace Autodesk.Revit.DB.Events
{
    public class DocumentOpeningEventArgs : RevitAPIPreEventArgs
    {
        public DocumentOpeningEventArgs(string pathName) : base(true) { PathName = pathName; }

        public string PathName { get; private set; }
    }
}
