// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcNamedUnit entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcNamedUnit : EbInstanceModel.P21Instance
    {
        public IfcDimensionalExponents Dimensions { get; set; }
        public IfcUnitEnum UnitType { get; set; }
    }
}
