// Stand-in for the CAD host API: an instance of a linked model in a document.
namespace Autodesk.Revit.DB
{
    public class RevitLinkInstance : Element
    {
        private readonly Document m_linkDocument;

        /// <summary>Host-only: an instance of the linked document (null when the link is not loaded), to be
        /// added with Document.AddElement.</summary>
        public RevitLinkInstance(Document linkDocument)
        {
            m_linkDocument = linkDocument;
            Name = linkDocument != null ? linkDocument.Title : "Unloaded link";
        }

        /// <summary>The linked document; null when the link is not loaded.</summary>
        public Document GetLinkDocument() { return m_linkDocument; }
    }
}
