// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcRelSpaceBoundary entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcRelSpaceBoundary : IfcRelConnects
    {
        public IfcSpace RelatingSpace { get; set; }
        public IfcElement RelatedBuildingElement { get; set; }
        public IfcConnectionGeometry ConnectionGeometry { get; set; }
        public IfcPhysicalOrVirtualEnum PhysicalOrVirtualBoundary { get; set; }
        public IfcInternalOrExternalEnum InternalOrExternalBoundary { get; set; }
    }
}
