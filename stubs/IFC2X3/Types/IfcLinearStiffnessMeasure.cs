// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcLinearStiffnessMeasure defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcLinearStiffnessMeasure : EbInstanceModel.REAL
    {
        public IfcLinearStiffnessMeasure() { }
        public IfcLinearStiffnessMeasure(double value) : base(value) { }
    }
}
