// Stand-in for the CAD host API: the measurement values at one analysis point.
using System.Collections.Generic;

namespace Autodesk.Revit.DB.Analysis
{
    public class ValueAtPoint
    {
        private readonly List<double> m_values;

        public ValueAtPoint(IList<double> values) { m_values = new List<double>(values); }

        public IList<double> GetValues() { return new List<double>(m_values); }
    }
}
