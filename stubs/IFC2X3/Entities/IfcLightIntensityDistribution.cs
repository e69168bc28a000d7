// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcLightIntensityDistribution entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcLightIntensityDistribution : EbInstanceModel.P21Instance
    {
        public IfcLightDistributionCurveEnum LightDistributionCurve { get; set; }
        public List<IfcLightDistributionData> DistributionData { get; set; } = new List<IfcLightDistributionData>();
    }
}
