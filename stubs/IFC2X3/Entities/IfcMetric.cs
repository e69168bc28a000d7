// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcMetric entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcMetric : IfcConstraint
    {
        public IfcBenchmarkEnum Benchmark { get; set; }
        public IfcLabel ValueSource { get; set; }
        public IfcMetricValueSelect DataValue { get; set; }
    }
}
