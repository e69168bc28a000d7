// Stand-in for the CAD host API: the changes a committed transaction made to a document.
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB.Events
{
    public class DocumentChangedEventArgs : RevitAPISingleEventArgs
    {
        private readonly Document m_document;
        private readonly List<ElementId> m_added, m_modified, m_deleted;

        /// <summary>Host-only: raised by the document on commit.</summary>
        public DocumentChangedEventArgs(Document document, ICollection<ElementId> added, ICollection<ElementId> modified, ICollection<ElementId> deleted)
        {
            m_document = document;
            m_added = added.ToList(); m_modified = modified.ToList(); m_deleted = deleted.ToList();
            // Always set here, while the host also reports undone, redone and rolled-back
            // transactions.
            Operation = UndoOperation.TransactionCommitted;
        }

        public UndoOperation Operation { get; private set; }
        public Document GetDocument() { return m_document; }
        public ICollection<ElementId> GetAddedElementIds() { return m_added.ToList(); }
        public ICollection<ElementId> GetModifiedElementIds() { return m_modified.ToList(); }
        public ICollection<ElementId> GetDeletedElementIds() { return m_deleted.ToList(); }
        /// <summary>
        /// With any added ids, a null filter throws NullReferenceException here rather than the
        /// host's ArgumentNullException.
        /// </summary>
        public ICollection<ElementId> GetAddedElementIds(ElementFilter filter) { return m_added.Where(id => filter.PassesFilter(m_document, id)).ToList(); }
        public ICollection<ElementId> GetModifiedElementIds(ElementFilter filter) { return m_modified.Where(id => filter.PassesFilter(m_document, id)).ToList(); }
    }
}
