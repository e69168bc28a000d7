// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcPropertyTableValue entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcPropertyTableValue : IfcSimpleProperty
    {
        public List<IfcValue> DefiningValues { get; set; } = new List<IfcValue>();
        public List<IfcValue> DefinedValues { get; set; } = new List<IfcValue>();
        public IfcText Expression { get; set; }
        public IfcUnit DefiningUnit { get; set; }
        public IfcUnit DefinedUnit { get; set; }
    }
}
