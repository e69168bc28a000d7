// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcGeometricRepresentationContext entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcGeometricRepresentationContext : IfcRepresentationContext
    {
        public IfcDimensionCount CoordinateSpaceDimension { get; set; }
        public EbInstanceModel.REAL Precision { get; set; }
        public IfcAxis2Placement WorldCoordinateSystem { get; set; }
        public IfcDirection TrueNorth { get; set; }
    }
}
