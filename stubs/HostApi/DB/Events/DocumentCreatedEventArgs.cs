// Stand-in for the CAD host API: a document has been created.
namespace Autodesk.Revit.DB.Events
{
    public class DocumentCreatedEventArgs : RevitAPIPostEventArgs
    {
        public DocumentCreatedEventArgs(Document document, RevitAPIEventStatus status) : base(status) { Document = document; }

        public Document Document { get; private set; }
    }
}
