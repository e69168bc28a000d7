// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcRelaxation entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcRelaxation : EbInstanceModel.P21Instance
    {
        public IfcNormalisedRatioMeasure RelaxationValue { get; set; }
        public IfcNormalisedRatioMeasure InitialStress { get; set; }
    }
}
