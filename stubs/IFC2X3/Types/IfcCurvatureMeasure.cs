// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcCurvatureMeasure defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcCurvatureMeasure : EbInstanceModel.REAL
    {
        public IfcCurvatureMeasure() { }
        public IfcCurvatureMeasure(double value) : base(value) { }
    }
}
