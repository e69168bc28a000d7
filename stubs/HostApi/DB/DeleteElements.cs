// Stand-in for the CAD host API: a failure resolution that deletes elements of a document.
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class DeleteElements : FailureResolution
    {
        private readonly Document m_document;
        private readonly List<ElementId> m_ids;

        private DeleteElements(Document document, ICollection<ElementId> ids) { m_document = document; m_ids = new List<ElementId>(ids); }

        public static DeleteElements Create(Document document, ElementId elementId)
        {
            return new DeleteElements(document, new List<ElementId> { elementId });
        }

        public static DeleteElements Create(Document document, ICollection<ElementId> elementIds)
        {
            return new DeleteElements(document, elementIds);
        }

        /// <summary>Host-only: deletes the elements that still exist, in a transaction of its own.</summary>
        public override void HostResolve()
        {
            List<ElementId> existing = m_ids.FindAll(id => m_document.GetElement(id) != null);
            using (Transaction t = new Transaction(m_document, "Delete Elements"))
            {
                t.Start();
                if (existing.Count > 0)
                    m_document.Delete(existing);
                t.Commit();
            }
        }
    }
}
