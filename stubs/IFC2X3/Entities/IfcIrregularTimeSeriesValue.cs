// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcIrregularTimeSeriesValue entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcIrregularTimeSeriesValue : EbInstanceModel.P21Instance
    {
        public IfcDateTimeSelect TimeStamp { get; set; }
        public List<IfcValue> ListValues { get; set; } = new List<IfcValue>();
    }
}
