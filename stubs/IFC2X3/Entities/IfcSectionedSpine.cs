// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcSectionedSpine entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcSectionedSpine : IfcGeometricRepresentationItem
    {
        public IfcCompositeCurve SpineCurve { get; set; }
        public List<IfcProfileDef> CrossSections { get; set; } = new List<IfcProfileDef>();
        public List<IfcAxis2Placement3D> CrossSectionPositions { get; set; } = new List<IfcAxis2Placement3D>();
    }
}
