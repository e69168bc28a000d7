// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcProfileProperties entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcProfileProperties : EbInstanceModel.P21Instance
    {
        public IfcLabel ProfileName { get; set; }
        public IfcProfileDef ProfileDefinition { get; set; }
    }
}
