// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcAddress entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcAddress : EbInstanceModel.P21Instance
    {
        public IfcAddressTypeEnum Purpose { get; set; }
        public IfcText Description { get; set; }
        public IfcLabel UserDefinedPurpose { get; set; }
    }
}
