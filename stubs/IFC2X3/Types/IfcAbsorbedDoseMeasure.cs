// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcAbsorbedDoseMeasure defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcAbsorbedDoseMeasure : EbInstanceModel.REAL
    {
        public IfcAbsorbedDoseMeasure() { }
        public IfcAbsorbedDoseMeasure(double value) : base(value) { }
    }
}
