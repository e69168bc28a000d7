// Stand-in for the CAD host API: a split of a face of another element (e.g. a floor face) into regions.
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class FaceSplitter : Element
    {
        private readonly List<CurveLoop> m_boundaries = new List<CurveLoop>();

        /// <summary>Settable by the host only: the element whose face is split.</summary>
        public ElementId SplitElementId { get; set; } = ElementId.InvalidElementId;

        public IList<CurveLoop> GetBoundaries() { return new List<CurveLoop>(m_boundaries); }
    }
}
