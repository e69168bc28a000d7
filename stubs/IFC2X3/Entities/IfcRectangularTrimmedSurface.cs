// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcRectangularTrimmedSurface entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcRectangularTrimmedSurface : IfcBoundedSurface
    {
        public IfcSurface BasisSurface { get; set; }
        public IfcParameterValue U1 { get; set; }
        public IfcParameterValue V1 { get; set; }
        public IfcParameterValue U2 { get; set; }
        public IfcParameterValue V2 { get; set; }
        public EbInstanceModel.BOOLEAN Usense { get; set; }
        public EbInstanceModel.BOOLEAN Vsense { get; set; }
    }
}
