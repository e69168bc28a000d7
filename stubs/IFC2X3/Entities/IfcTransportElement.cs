// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcTransportElement entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcTransportElement : IfcElement
    {
        public IfcTransportElementTypeEnum OperationType { get; set; }
        public IfcMassMeasure CapacityByWeight { get; set; }
        public IfcCountMeasure CapacityByNumber { get; set; }
    }
}
