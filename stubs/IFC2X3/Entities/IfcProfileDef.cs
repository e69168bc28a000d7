// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcProfileDef entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcProfileDef : EbInstanceModel.P21Instance
    {
        public IfcProfileTypeEnum ProfileType { get; set; }
        public IfcLabel ProfileName { get; set; }
    }
}
