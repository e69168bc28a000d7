// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcTypeProduct entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcTypeProduct : IfcTypeObject
    {
        public List<IfcRepresentationMap> RepresentationMaps { get; set; } = new List<IfcRepresentationMap>();
        public IfcLabel Tag { get; set; }
    }
}
