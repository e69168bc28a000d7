// Stand-in for the CAD host API: what an updater is given when it runs (the document and the element
// changes that matched its triggers).
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class UpdaterData
    {
        private readonly Document m_document;
        private readonly List<ElementId> m_added, m_deleted;

        internal UpdaterData(Document document, ICollection<ElementId> added, ICollection<ElementId> deleted)
        {
            m_document = document;
            m_added = new List<ElementId>(added);
            m_deleted = new List<ElementId>(deleted);
        }

        public Document GetDocument() { return m_document; }
        public ICollection<ElementId> GetAddedElementIds() { return new List<ElementId>(m_added); }
        public ICollection<ElementId> GetDeletedElementIds() { return new List<ElementId>(m_deleted); }
    }
}
