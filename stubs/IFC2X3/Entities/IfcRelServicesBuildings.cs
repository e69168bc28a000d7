// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcRelServicesBuildings entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcRelServicesBuildings : IfcRelConnects
    {
        public IfcSystem RelatingSystem { get; set; }
        public List<IfcSpatialStructureElement> RelatedBuildings { get; set; } = new List<IfcSpatialStructureElement>();
    }
}
