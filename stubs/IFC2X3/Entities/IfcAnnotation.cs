// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcAnnotation entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcAnnotation : IfcProduct
    {
        public List<IfcRelContainedInSpatialStructure> ContainedInStructure { get; set; } = new List<IfcRelContainedInSpatialStructure>();
    }
}
