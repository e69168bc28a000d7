// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcPresentationStyleAssignment entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcPresentationStyleAssignment : EbInstanceModel.P21Instance
    {
        public List<IfcPresentationStyleSelect> Styles { get; set; } = new List<IfcPresentationStyleSelect>();
    }
}
