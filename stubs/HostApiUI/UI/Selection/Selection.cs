// Stand-in for the CAD host API: the elements the user has selected in a document's user interface.
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.UI.Selection
{
    public class Selection
    {
        private readonly List<ElementId> m_ids = new List<ElementId>();

        public ICollection<ElementId> GetElementIds() { return new List<ElementId>(m_ids); }

        public void SetElementIds(ICollection<ElementId> elementIds)
        {
            m_ids.Clear();
            foreach (ElementId id in elementIds)
                if (id != null && !m_ids.Contains(id))
                    m_ids.Add(id);
        }
    }
}
