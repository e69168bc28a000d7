// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcRampFlightType entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcRampFlightType : IfcBuildingElementType
    {
        public IfcRampFlightTypeEnum PredefinedType { get; set; }
    }
}
