// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcCompositeProfileDef entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcCompositeProfileDef : IfcProfileDef
    {
        public List<IfcProfileDef> Profiles { get; set; } = new List<IfcProfileDef>();
        public IfcLabel Label { get; set; }
    }
}
