// Stand-in for the CAD host API: an instance of a linked model in a document.
namespace Autodesk.Revit.DB
{
    public class RevitLinkInstance : Element
    {
        private readonly Document m_linkDocument;
        private readonly Transform m_totalTransform;

        /// <summary>Host-only: an instance of the linked document (null when the link is not loaded), to be
        /// added with Document.AddElement.</summary>
        public RevitLinkInstance(Document linkDocument) : this(linkDocument, Transform.Identity) { }

        /// <summary>Host-only: an instance of the linked document placed by the transform (link coordinates to the
        /// coordinates of the document that holds the instance).</summary>
        public RevitLinkInstance(Document linkDocument, Transform totalTransform)
        {
            m_linkDocument = linkDocument;
            m_totalTransform = new Transform(totalTransform);
            Name = linkDocument != null ? linkDocument.Title : "Unloaded link";
        }

        /// <summary>The linked document; null when the link is not loaded.</summary>
        public Document GetLinkDocument() { return m_linkDocument; }

        /// <summary>The transform from the linked document's coordinates to those of the document holding the instance.</summary>
        public Transform GetTotalTransform() { return new Transform(m_totalTransform); }
    }
}
