// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcTextureVertex entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcTextureVertex : EbInstanceModel.P21Instance
    {
        public List<IfcParameterValue> Coordinates { get; set; } = new List<IfcParameterValue>();
    }
}
