// Stand-in for the CAD host API: a set of documents.
using System.Collections;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// A list-backed set compared with Equals: Insert skips a document already present and returns
    /// false.
    /// </summary>
    public class DocumentSet : IEnumerable
    {
        private readonly List<Document> m_items = new List<Document>();

        public int Size { get { return m_items.Count; } }
        public bool IsEmpty { get { return m_items.Count == 0; } }
        public bool Insert(Document item)
        {
            if (m_items.Contains(item)) return false;
            m_items.Add(item);
            return true;
        }
        public bool Contains(Document item) { return m_items.Contains(item); }
        public IEnumerator GetEnumerator() { return m_items.GetEnumerator(); }
    }
}
