// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcSlabType entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcSlabType : IfcBuildingElementType
    {
        public IfcSlabTypeEnum PredefinedType { get; set; }
    }
}
