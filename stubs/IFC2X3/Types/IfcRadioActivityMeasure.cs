// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcRadioActivityMeasure defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcRadioActivityMeasure : EbInstanceModel.REAL
    {
        public IfcRadioActivityMeasure() { }
        public IfcRadioActivityMeasure(double value) : base(value) { }
    }
}
