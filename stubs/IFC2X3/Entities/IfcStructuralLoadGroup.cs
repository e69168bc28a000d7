// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcStructuralLoadGroup entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcStructuralLoadGroup : IfcGroup
    {
        public IfcLoadGroupTypeEnum PredefinedType { get; set; }
        public IfcActionTypeEnum ActionType { get; set; }
        public IfcActionSourceTypeEnum ActionSource { get; set; }
        public IfcRatioMeasure Coefficient { get; set; }
        public IfcLabel Purpose { get; set; }
        public List<IfcStructuralResultGroup> SourceOfResultGroup { get; set; } = new List<IfcStructuralResultGroup>();
        public List<IfcStructuralAnalysisModel> LoadGroupFor { get; set; } = new List<IfcStructuralAnalysisModel>();
    }
}
