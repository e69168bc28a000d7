// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcRibPlateProfileProperties entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcRibPlateProfileProperties : IfcProfileProperties
    {
        public IfcPositiveLengthMeasure Thickness { get; set; }
        public IfcPositiveLengthMeasure RibHeight { get; set; }
        public IfcPositiveLengthMeasure RibWidth { get; set; }
        public IfcPositiveLengthMeasure RibSpacing { get; set; }
        public IfcRibPlateDirectionEnum Direction { get; set; }
    }
}
