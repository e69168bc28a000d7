// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcCompoundPlaneAngleMeasure defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcCompoundPlaneAngleMeasure : EbInstanceModel.BaseType
    {
        public IfcCompoundPlaneAngleMeasure() { Value = new List<int>(); }
        public IfcCompoundPlaneAngleMeasure(IEnumerable<int> values) { Value = new List<int>(values); }
        public List<int> Value { get; set; }
    }
}
