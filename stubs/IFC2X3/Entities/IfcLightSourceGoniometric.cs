// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcLightSourceGoniometric entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcLightSourceGoniometric : IfcLightSource
    {
        public IfcAxis2Placement3D Position { get; set; }
        public IfcColourRgb ColourAppearance { get; set; }
        public IfcThermodynamicTemperatureMeasure ColourTemperature { get; set; }
        public IfcLuminousFluxMeasure LuminousFlux { get; set; }
        public IfcLightEmissionSourceEnum LightEmissionSource { get; set; }
        public IfcLightDistributionDataSourceSelect LightDistributionDataSource { get; set; }
    }
}
