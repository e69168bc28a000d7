// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcShellBasedSurfaceModel entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcShellBasedSurfaceModel : IfcGeometricRepresentationItem
    {
        public List<IfcShell> SbsmBoundary { get; set; } = new List<IfcShell>();
    }
}
