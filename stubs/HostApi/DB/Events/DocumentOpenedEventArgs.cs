// Stand-in for the CAD host API: a document has been opened.
namespace Autodesk.Revit.DB.Events
{
    public class DocumentOpenedEventArgs : RevitAPIPostEventArgs
    {
        public DocumentOpenedEventArgs(Document document, RevitAPIEventStatus status) : base(status) { Document = document; }

        public Document Document { get; private set; }
    }
}
