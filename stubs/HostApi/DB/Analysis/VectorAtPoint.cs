// Stand-in for the CAD host API: the measurement vectors at one analysis point.
using System.Collections.Generic;

namespace Autodesk.Revit.DB.Analysis
{
    public class VectorAtPoint
    {
        private readonly List<XYZ> m_vectors;

        public VectorAtPoint(IList<XYZ> vectors) { m_vectors = new List<XYZ>(vectors); }

        public IList<XYZ> GetValues() { return new List<XYZ>(m_vectors); }
    }
}
