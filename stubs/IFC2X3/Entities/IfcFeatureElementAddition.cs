// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcFeatureElementAddition entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcFeatureElementAddition : IfcFeatureElement
    {
        public IfcRelProjectsElement ProjectsElements { get; set; }
    }
}
