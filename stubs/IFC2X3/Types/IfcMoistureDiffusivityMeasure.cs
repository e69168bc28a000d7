// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcMoistureDiffusivityMeasure defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcMoistureDiffusivityMeasure : EbInstanceModel.REAL
    {
        public IfcMoistureDiffusivityMeasure() { }
        public IfcMoistureDiffusivityMeasure(double value) : base(value) { }
    }
}
