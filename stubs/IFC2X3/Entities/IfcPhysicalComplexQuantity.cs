// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcPhysicalComplexQuantity entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcPhysicalComplexQuantity : IfcPhysicalQuantity
    {
        public List<IfcPhysicalQuantity> HasQuantities { get; set; } = new List<IfcPhysicalQuantity>();
        public IfcLabel Discrimination { get; set; }
        public IfcLabel Quality { get; set; }
        public IfcLabel Usage { get; set; }
    }
}
