// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcMappedItem entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcMappedItem : IfcRepresentationItem
    {
        public IfcRepresentationMap MappingSource { get; set; }
        public IfcCartesianTransformationOperator MappingTarget { get; set; }
    }
}
