// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcLuminousIntensityMeasure defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcLuminousIntensityMeasure : EbInstanceModel.REAL
    {
        public IfcLuminousIntensityMeasure() { }
        public IfcLuminousIntensityMeasure(double value) : base(value) { }
    }
}
