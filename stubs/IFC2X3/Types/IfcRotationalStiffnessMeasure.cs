// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcRotationalStiffnessMeasure defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcRotationalStiffnessMeasure : EbInstanceModel.REAL
    {
        public IfcRotationalStiffnessMeasure() { }
        public IfcRotationalStiffnessMeasure(double value) : base(value) { }
    }
}
