// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcConstructionMaterialResource entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcConstructionMaterialResource : IfcConstructionResource
    {
        public List<IfcActorSelect> Suppliers { get; set; } = new List<IfcActorSelect>();
        public IfcRatioMeasure UsageRatio { get; set; }
    }
}
