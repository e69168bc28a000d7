// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcStructuralAnalysisModel entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcStructuralAnalysisModel : IfcSystem
    {
        public IfcAnalysisModelTypeEnum PredefinedType { get; set; }
        public IfcAxis2Placement3D OrientationOf2DPlane { get; set; }
        public List<IfcStructuralLoadGroup> LoadedBy { get; set; } = new List<IfcStructuralLoadGroup>();
        public List<IfcStructuralResultGroup> HasResults { get; set; } = new List<IfcStructuralResultGroup>();
    }
}
