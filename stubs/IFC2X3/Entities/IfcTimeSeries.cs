// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcTimeSeries entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcTimeSeries : EbInstanceModel.P21Instance
    {
        public IfcLabel Name { get; set; }
        public IfcText Description { get; set; }
        public IfcDateTimeSelect StartTime { get; set; }
        public IfcDateTimeSelect EndTime { get; set; }
        public IfcTimeSeriesDataTypeEnum TimeSeriesDataType { get; set; }
        public IfcDataOriginEnum DataOrigin { get; set; }
        public IfcLabel UserDefinedDataOrigin { get; set; }
        public IfcUnit Unit { get; set; }
    }
}
