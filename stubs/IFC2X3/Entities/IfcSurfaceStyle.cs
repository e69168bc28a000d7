// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcSurfaceStyle entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcSurfaceStyle : IfcPresentationStyle
    {
        public IfcSurfaceSide Side { get; set; }
        public List<IfcSurfaceStyleElementSelect> Styles { get; set; } = new List<IfcSurfaceStyleElementSelect>();
    }
}
