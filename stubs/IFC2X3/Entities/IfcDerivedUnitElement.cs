// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcDerivedUnitElement entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcDerivedUnitElement : EbInstanceModel.P21Instance
    {
        public IfcNamedUnit Unit { get; set; }
        public EbInstanceModel.INTEGER Exponent { get; set; }
    }
}
