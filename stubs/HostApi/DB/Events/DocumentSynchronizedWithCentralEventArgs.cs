// Stand-in for the CAD host API: a workshared document has been synchronized with its central model.
namespace Autodesk.Revit.DB.Events
{
    public class DocumentSynchronizedWithCentralEventArgs : RevitAPIPostEventArgs
    {
        public DocumentSynchronizedWithCentralEventArgs(Document document, RevitAPIEventStatus status) : base(status) { Document = document; }

        public Document Document { get; private set; }
    }
}
