// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcConditionCriterion entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcConditionCriterion : IfcControl
    {
        public IfcConditionCriterionSelect Criterion { get; set; }
        public IfcDateTimeSelect CriterionDateTime { get; set; }
    }
}
