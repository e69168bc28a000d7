// Stand-in for the CAD host API: a document is about to close (cancellable).
namespace Autodesk.Revit.DB.Events
{
    public class DocumentClosingEventArgs : RevitAPIPreEventArgs
    {
        public DocumentClosingEventArgs(Document document) : base(true) { Document = document; }

        public Document Document { get; private set; }
    }
}
