// Stand-in for the CAD host API: a document has been saved.
namespace Autodesk.Revit.DB.Events
{
    public class DocumentSavedEventArgs : RevitAPIPostEventArgs
    {
        public DocumentSavedEventArgs(Document document, RevitAPIEventStatus status) : base(status) { Document = document; }

        public Document Document { get; private set; }
    }
}
