// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcElementQuantity entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcElementQuantity : IfcPropertySetDefinition
    {
        public IfcLabel MethodOfMeasurement { get; set; }
        public List<IfcPhysicalQuantity> Quantities { get; set; } = new List<IfcPhysicalQuantity>();
    }
}
