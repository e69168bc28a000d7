// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcAppliedValue entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcAppliedValue : EbInstanceModel.P21Instance
    {
        public IfcLabel Name { get; set; }
        public IfcText Description { get; set; }
        public IfcAppliedValueSelect AppliedValue { get; set; }
        public IfcMeasureWithUnit UnitBasis { get; set; }
        public IfcDateTimeSelect ApplicableDate { get; set; }
        public IfcDateTimeSelect FixedUntilDate { get; set; }
    }
}
