// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcProject entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcProject : IfcObject
    {
        public IfcLabel LongName { get; set; }
        public IfcLabel Phase { get; set; }
        public List<IfcRepresentationContext> RepresentationContexts { get; set; } = new List<IfcRepresentationContext>();
        public IfcUnitAssignment UnitsInContext { get; set; }
    }
}
