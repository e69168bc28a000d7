// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcSystem entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcSystem : IfcGroup
    {
        public List<IfcRelServicesBuildings> ServicesBuildings { get; set; } = new List<IfcRelServicesBuildings>();
    }
}
