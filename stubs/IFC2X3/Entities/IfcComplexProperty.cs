// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcComplexProperty entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcComplexProperty : IfcProperty
    {
        public IfcIdentifier UsageName { get; set; }
        public List<IfcProperty> HasProperties { get; set; } = new List<IfcProperty>();
    }
}
