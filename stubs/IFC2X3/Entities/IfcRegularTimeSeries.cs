// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcRegularTimeSeries entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcRegularTimeSeries : IfcTimeSeries
    {
        public IfcTimeMeasure TimeStep { get; set; }
        public List<IfcTimeSeriesValue> Values { get; set; } = new List<IfcTimeSeriesValue>();
    }
}
