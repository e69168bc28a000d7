// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcDimensionalExponents entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcDimensionalExponents : EbInstanceModel.P21Instance
    {
        public EbInstanceModel.INTEGER LengthExponent { get; set; }
        public EbInstanceModel.INTEGER MassExponent { get; set; }
        public EbInstanceModel.INTEGER TimeExponent { get; set; }
        public EbInstanceModel.INTEGER ElectricCurrentExponent { get; set; }
        public EbInstanceModel.INTEGER ThermodynamicTemperatureExponent { get; set; }
        public EbInstanceModel.INTEGER AmountOfSubstanceExponent { get; set; }
        public EbInstanceModel.INTEGER LuminousIntensityExponent { get; set; }
    }
}
