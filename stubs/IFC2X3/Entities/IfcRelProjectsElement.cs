// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcRelProjectsElement entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcRelProjectsElement : IfcRelConnects
    {
        public IfcElement RelatingElement { get; set; }
        public IfcFeatureElementAddition RelatedFeatureElement { get; set; }
    }
}
