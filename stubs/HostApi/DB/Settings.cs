// Stand-in for the CAD host API: the document-wide settings (Document.Settings): its categories.
namespace Autodesk.Revit.DB
{
    public class Settings
    {
        internal Settings(Document document) { Categories = new Categories(document); }

        public Categories Categories { get; private set; }
    }
}
