// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcDraughtingCalloutRelationship entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcDraughtingCalloutRelationship : EbInstanceModel.P21Instance
    {
        public IfcLabel Name { get; set; }
        public IfcText Description { get; set; }
        public IfcDraughtingCallout RelatingDraughtingCallout { get; set; }
        public IfcDraughtingCallout RelatedDraughtingCallout { get; set; }
    }
}
