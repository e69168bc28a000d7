// Stand-in for the CAD host API: the values (numbers or vectors) at the points of a field domain.
using System.Collections.Generic;

namespace Autodesk.Revit.DB.Analysis
{
    public class FieldValues
    {
        public FieldValues(IList<ValueAtPoint> values) { Count = values.Count; }
        public FieldValues(IList<VectorAtPoint> values) { Count = values.Count; }

        internal int Count { get; private set; }
    }
}
