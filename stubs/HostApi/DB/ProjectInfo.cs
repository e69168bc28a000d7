// Stand-in for the CAD host API: the project information element of a document (one per document,
// Document.ProjectInformation). Holds the project's name, number, address and extensible-storage data.
namespace Autodesk.Revit.DB
{
    public class ProjectInfo : Element
    {
        /// <summary>Host-only: made by the document when first asked for.</summary>
        internal ProjectInfo()
        {
            Name = "Project Information";
        }

        public string Number { get; set; } = "";
        public string Address { get; set; } = "";
    }
}
