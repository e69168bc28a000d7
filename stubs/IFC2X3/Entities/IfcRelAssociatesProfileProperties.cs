// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcRelAssociatesProfileProperties entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcRelAssociatesProfileProperties : IfcRelAssociates
    {
        public IfcProfileProperties RelatingProfileProperties { get; set; }
        public IfcShapeAspect ProfileSectionLocation { get; set; }
        public IfcOrientationSelect ProfileOrientation { get; set; }
    }
}
