// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcSectionProperties entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcSectionProperties : EbInstanceModel.P21Instance
    {
        public IfcSectionTypeEnum SectionType { get; set; }
        public IfcProfileDef StartProfile { get; set; }
        public IfcProfileDef EndProfile { get; set; }
    }
}
