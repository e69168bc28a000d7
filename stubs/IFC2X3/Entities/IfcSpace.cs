// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcSpace entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcSpace : IfcSpatialStructureElement
    {
        public IfcInternalOrExternalEnum InteriorOrExteriorSpace { get; set; }
        public IfcLengthMeasure ElevationWithFlooring { get; set; }
        public List<IfcRelCoversSpaces> HasCoverings { get; set; } = new List<IfcRelCoversSpaces>();
        public List<IfcRelSpaceBoundary> BoundedBy { get; set; } = new List<IfcRelSpaceBoundary>();
    }
}
