// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcMaterial entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcMaterial : EbInstanceModel.P21Instance
    {
        public IfcLabel Name { get; set; }
        public List<IfcMaterialDefinitionRepresentation> HasRepresentation { get; set; } = new List<IfcMaterialDefinitionRepresentation>();
        public List<IfcMaterialClassificationRelationship> ClassifiedAs { get; set; } = new List<IfcMaterialClassificationRelationship>();
    }
}
