// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcProductDefinitionShape entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcProductDefinitionShape : IfcProductRepresentation
    {
        public List<IfcProduct> ShapeOfProduct { get; set; } = new List<IfcProduct>();
        public List<IfcShapeAspect> HasShapeAspects { get; set; } = new List<IfcShapeAspect>();
    }
}
