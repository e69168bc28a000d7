// Stand-in for the CAD host API: a document has been saved under a new path.
namespace Autodesk.Revit.DB.Events
{
    public class DocumentSavedAsEventArgs : RevitAPIPostEventArgs
    {
        public DocumentSavedAsEventArgs(Document document, string originalPath, RevitAPIEventStatus status) : base(status)
        {
            Document = document; OriginalPath = originalPath;
        }

        public Document Document { get; private set; }
        public string OriginalPath { get; private set; }
        /// <summary>True for the save of the central (or cloud) model, false for a local copy.</summary>
        public bool IsSavingAsMasterFile { get; internal set; }
    }
}
