// Stand-in for the CAD host API: a document is about to be saved under a new path; IsSavingAsMasterFile
// tells the save of the central (or cloud) model from the save of a local copy.

namespace Autodesk.Revit.DB.Events
{
    public class DocumentSavingAsEventArgs : RevitAPIPreEventArgs
    {
        public DocumentSavingAsEventArgs(Document document, string pathName, bool isSavingAsMasterFile) : base(true)
        {
            Document = document; PathName = pathName; IsSavingAsMasterFile = isSavingAsMasterFile;
        }

        public Document Document { get; private set; }
        public string PathName { get; private set; }
        public bool IsSavingAsMasterFile { get; private set; }
    }
}
