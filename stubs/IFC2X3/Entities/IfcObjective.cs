// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcObjective entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcObjective : IfcConstraint
    {
        public IfcMetric BenchmarkValues { get; set; }
        public IfcMetric ResultValues { get; set; }
        public IfcObjectiveEnum ObjectiveQualifier { get; set; }
        public IfcLabel UserDefinedQualifier { get; set; }
    }
}
