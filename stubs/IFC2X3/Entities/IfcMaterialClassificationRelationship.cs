// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcMaterialClassificationRelationship entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcMaterialClassificationRelationship : EbInstanceModel.P21Instance
    {
        public List<IfcClassificationNotationSelect> MaterialClassifications { get; set; } = new List<IfcClassificationNotationSelect>();
        public IfcMaterial ClassifiedMaterial { get; set; }
    }
}
