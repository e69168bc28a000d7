// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcConstructionResource entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcConstructionResource : IfcResource
    {
        public IfcIdentifier ResourceIdentifier { get; set; }
        public IfcLabel ResourceGroup { get; set; }
        public IfcResourceConsumptionEnum ResourceConsumption { get; set; }
        public IfcMeasureWithUnit BaseQuantity { get; set; }
    }
}
