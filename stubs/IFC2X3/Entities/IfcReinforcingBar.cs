// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcReinforcingBar entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcReinforcingBar : IfcReinforcingElement
    {
        public IfcPositiveLengthMeasure NominalDiameter { get; set; }
        public IfcAreaMeasure CrossSectionArea { get; set; }
        public IfcPositiveLengthMeasure BarLength { get; set; }
        public IfcReinforcingBarRoleEnum BarRole { get; set; }
        public IfcReinforcingBarSurfaceEnum BarSurface { get; set; }
    }
}
