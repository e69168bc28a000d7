// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcSpatialStructureElement entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcSpatialStructureElement : IfcProduct
    {
        public IfcLabel LongName { get; set; }
        public IfcElementCompositionEnum CompositionType { get; set; }
        public List<IfcRelReferencedInSpatialStructure> ReferencesElements { get; set; } = new List<IfcRelReferencedInSpatialStructure>();
        public List<IfcRelServicesBuildings> ServicedBySystems { get; set; } = new List<IfcRelServicesBuildings>();
        public List<IfcRelContainedInSpatialStructure> ContainsElements { get; set; } = new List<IfcRelContainedInSpatialStructure>();
    }
}
