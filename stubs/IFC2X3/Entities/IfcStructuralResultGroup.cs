// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcStructuralResultGroup entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcStructuralResultGroup : IfcGroup
    {
        public IfcAnalysisTheoryTypeEnum TheoryType { get; set; }
        public IfcStructuralLoadGroup ResultForLoadGroup { get; set; }
        public EbInstanceModel.BOOLEAN IsLinear { get; set; }
        public List<IfcStructuralAnalysisModel> ResultGroupFor { get; set; } = new List<IfcStructuralAnalysisModel>();
    }
}
