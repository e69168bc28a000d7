// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcSurfaceStyleRefraction entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcSurfaceStyleRefraction : EbInstanceModel.P21Instance
    {
        public IfcReal RefractionIndex { get; set; }
        public IfcReal DispersionFactor { get; set; }
    }
}
