// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcComplexNumber defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcComplexNumber : EbInstanceModel.BaseType
    {
        public IfcComplexNumber() { Value = new List<double>(); }
        public IfcComplexNumber(IEnumerable<double> values) { Value = new List<double>(values); }
        public List<double> Value { get; set; }
    }
}
