// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcMechanicalFastener entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcMechanicalFastener : IfcFastener
    {
        public IfcPositiveLengthMeasure NominalDiameter { get; set; }
        public IfcPositiveLengthMeasure NominalLength { get; set; }
    }
}
