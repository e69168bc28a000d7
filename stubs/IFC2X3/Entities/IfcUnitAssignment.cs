// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcUnitAssignment entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcUnitAssignment : EbInstanceModel.P21Instance
    {
        public List<IfcUnit> Units { get; set; } = new List<IfcUnit>();
    }
}
