// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcMeasureWithUnit entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcMeasureWithUnit : EbInstanceModel.P21Instance
    {
        public IfcValue ValueComponent { get; set; }
        public IfcUnit UnitComponent { get; set; }
    }
}
