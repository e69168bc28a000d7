// Stand-in for the CAD host API: analysis points given in model coordinates.
using System.Collections.Generic;

namespace Autodesk.Revit.DB.Analysis
{
    public class FieldDomainPointsByXYZ : FieldDomainPoints
    {
        private readonly List<XYZ> m_points;

        public FieldDomainPointsByXYZ(IList<XYZ> points) { m_points = new List<XYZ>(points); }

        internal override int Count { get { return m_points.Count; } }
    }
}
