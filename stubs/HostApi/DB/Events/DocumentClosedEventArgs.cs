// Stand-in for the CAD host API: a document has closed.
namespace Autodesk.Revit.DB.Events
{
    public class DocumentClosedEventArgs : RevitAPIPostEventArgs
    {
        public DocumentClosedEventArgs(RevitAPIEventStatus status, int documentId) : base(status) { DocumentId = documentId; }

        public int DocumentId { get; private set; }
    }
}
