// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcTextLiteralWithExtent entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcTextLiteralWithExtent : IfcTextLiteral
    {
        public IfcPlanarExtent Extent { get; set; }
        public IfcBoxAlignment BoxAlignment { get; set; }
    }
}
