// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcTimeSeriesReferenceRelationship entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcTimeSeriesReferenceRelationship : EbInstanceModel.P21Instance
    {
        public IfcTimeSeries ReferencedTimeSeries { get; set; }
        public List<IfcDocumentSelect> TimeSeriesReferences { get; set; } = new List<IfcDocumentSelect>();
    }
}
