// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcExtendedMaterialProperties entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcExtendedMaterialProperties : IfcMaterialProperties
    {
        public List<IfcProperty> ExtendedProperties { get; set; } = new List<IfcProperty>();
        public IfcText Description { get; set; }
        public IfcLabel Name { get; set; }
    }
}
