// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcDerivedUnit entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcDerivedUnit : EbInstanceModel.P21Instance
    {
        public List<IfcDerivedUnitElement> Elements { get; set; } = new List<IfcDerivedUnitElement>();
        public IfcDerivedUnitEnum UnitType { get; set; }
        public IfcLabel UserDefinedType { get; set; }
    }
}
