// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcGeneralProfileProperties entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcGeneralProfileProperties : IfcProfileProperties
    {
        public IfcMassPerLengthMeasure PhysicalWeight { get; set; }
        public IfcPositiveLengthMeasure Perimeter { get; set; }
        public IfcPositiveLengthMeasure MinimumPlateThickness { get; set; }
        public IfcPositiveLengthMeasure MaximumPlateThickness { get; set; }
        public IfcAreaMeasure CrossSectionArea { get; set; }
    }
}
