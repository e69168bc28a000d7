// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcShapeAspect entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcShapeAspect : EbInstanceModel.P21Instance
    {
        public List<IfcShapeModel> ShapeRepresentations { get; set; } = new List<IfcShapeModel>();
        public IfcLabel Name { get; set; }
        public IfcText Description { get; set; }
        public EbInstanceModel.LOGICAL ProductDefinitional { get; set; }
        public IfcProductDefinitionShape PartOfProductDefinitionShape { get; set; }
    }
}
