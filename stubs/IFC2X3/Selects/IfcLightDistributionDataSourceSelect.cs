// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcLightDistributionDataSourceSelect select; Value holds one of: IfcExternalReference, IfcLightIntensityDistribution.
namespace IFC2X3
{
    public class IfcLightDistributionDataSourceSelect : EbInstanceModel.SELECT
    {
        public IfcLightDistributionDataSourceSelect() { }
        public IfcLightDistributionDataSourceSelect(object value) : base(value) { }
    }
}
