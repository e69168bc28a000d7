// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcReinforcementBarProperties entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcReinforcementBarProperties : EbInstanceModel.P21Instance
    {
        public IfcAreaMeasure TotalCrossSectionArea { get; set; }
        public IfcLabel SteelGrade { get; set; }
        public IfcReinforcingBarSurfaceEnum BarSurface { get; set; }
        public IfcLengthMeasure EffectiveDepth { get; set; }
        public IfcPositiveLengthMeasure NominalBarDiameter { get; set; }
        public IfcCountMeasure BarCount { get; set; }
    }
}
