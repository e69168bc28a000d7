// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcWorkControl entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcWorkControl : IfcControl
    {
        public IfcIdentifier Identifier { get; set; }
        public IfcDateTimeSelect CreationDate { get; set; }
        public List<IfcPerson> Creators { get; set; } = new List<IfcPerson>();
        public IfcLabel Purpose { get; set; }
        public IfcTimeMeasure Duration { get; set; }
        public IfcTimeMeasure TotalFloat { get; set; }
        public IfcDateTimeSelect StartTime { get; set; }
        public IfcDateTimeSelect FinishTime { get; set; }
        public IfcWorkControlTypeEnum WorkControlType { get; set; }
        public IfcLabel UserDefinedControlType { get; set; }
    }
}
