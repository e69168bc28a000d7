// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcEnvironmentalImpactValue entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcEnvironmentalImpactValue : IfcAppliedValue
    {
        public IfcLabel ImpactType { get; set; }
        public IfcEnvironmentalImpactCategoryEnum Category { get; set; }
        public IfcLabel UserDefinedCategory { get; set; }
    }
}
