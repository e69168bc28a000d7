// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcConnectedFaceSet entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcConnectedFaceSet : IfcTopologicalRepresentationItem
    {
        public List<IfcFace> CfsFaces { get; set; } = new List<IfcFace>();
    }
}
