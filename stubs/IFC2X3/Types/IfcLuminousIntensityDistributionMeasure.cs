// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcLuminousIntensityDistributionMeasure defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcLuminousIntensityDistributionMeasure : EbInstanceModel.REAL
    {
        public IfcLuminousIntensityDistributionMeasure() { }
        public IfcLuminousIntensityDistributionMeasure(double value) : base(value) { }
    }
}
