// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcSIUnit entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcSIUnit : IfcNamedUnit
    {
        public IfcSIPrefix Prefix { get; set; }
        public IfcSIUnitName Name { get; set; }
    }
}
