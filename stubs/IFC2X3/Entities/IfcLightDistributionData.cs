// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcLightDistributionData entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcLightDistributionData : EbInstanceModel.P21Instance
    {
        public IfcPlaneAngleMeasure MainPlaneAngle { get; set; }
        public List<IfcPlaneAngleMeasure> SecondaryPlaneAngle { get; set; } = new List<IfcPlaneAngleMeasure>();
        public List<IfcLuminousIntensityDistributionMeasure> LuminousIntensity { get; set; } = new List<IfcLuminousIntensityDistributionMeasure>();
    }
}
