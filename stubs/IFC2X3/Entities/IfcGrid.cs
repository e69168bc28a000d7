// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcGrid entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcGrid : IfcProduct
    {
        public List<IfcGridAxis> UAxes { get; set; } = new List<IfcGridAxis>();
        public List<IfcGridAxis> VAxes { get; set; } = new List<IfcGridAxis>();
        public List<IfcGridAxis> WAxes { get; set; } = new List<IfcGridAxis>();
        public List<IfcRelContainedInSpatialStructure> ContainedInStructure { get; set; } = new List<IfcRelContainedInSpatialStructure>();
    }
}
