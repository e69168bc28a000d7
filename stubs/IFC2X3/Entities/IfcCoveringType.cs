// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcCoveringType entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcCoveringType : IfcBuildingElementType
    {
        public IfcCoveringTypeEnum PredefinedType { get; set; }
    }
}
