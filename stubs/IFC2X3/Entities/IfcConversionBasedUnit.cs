// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcConversionBasedUnit entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcConversionBasedUnit : IfcNamedUnit
    {
        public IfcLabel Name { get; set; }
        public IfcMeasureWithUnit ConversionFactor { get; set; }
    }
}
