// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcConnectionPortGeometry entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcConnectionPortGeometry : IfcConnectionGeometry
    {
        public IfcAxis2Placement LocationAtRelatingElement { get; set; }
        public IfcAxis2Placement LocationAtRelatedElement { get; set; }
        public IfcProfileDef ProfileOfPort { get; set; }
    }
}
