// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcTextLiteral entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcTextLiteral : IfcGeometricRepresentationItem
    {
        public IfcPresentableText Literal { get; set; }
        public IfcAxis2Placement Placement { get; set; }
        public IfcTextPath Path { get; set; }
    }
}
