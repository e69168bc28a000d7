// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcAsymmetricIShapeProfileDef entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcAsymmetricIShapeProfileDef : IfcIShapeProfileDef
    {
        public IfcPositiveLengthMeasure TopFlangeWidth { get; set; }
        public IfcPositiveLengthMeasure TopFlangeThickness { get; set; }
        public IfcPositiveLengthMeasure TopFlangeFilletRadius { get; set; }
        public IfcPositiveLengthMeasure CentreOfGravityInY { get; set; }
    }
}
