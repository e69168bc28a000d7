// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcRelContainedInSpatialStructure entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcRelContainedInSpatialStructure : IfcRelConnects
    {
        public List<IfcProduct> RelatedElements { get; set; } = new List<IfcProduct>();
        public IfcSpatialStructureElement RelatingStructure { get; set; }
    }
}
