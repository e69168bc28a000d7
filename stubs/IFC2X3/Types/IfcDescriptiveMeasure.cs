// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcDescriptiveMeasure defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcDescriptiveMeasure : EbInstanceModel.STRING
    {
        public IfcDescriptiveMeasure() { }
        public IfcDescriptiveMeasure(string value) : base(value) { }
    }
}
