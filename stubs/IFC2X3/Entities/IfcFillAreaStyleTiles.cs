// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcFillAreaStyleTiles entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcFillAreaStyleTiles : IfcGeometricRepresentationItem
    {
        public IfcOneDirectionRepeatFactor TilingPattern { get; set; }
        public List<IfcFillAreaStyleTileShapeSelect> Tiles { get; set; } = new List<IfcFillAreaStyleTileShapeSelect>();
        public IfcPositiveRatioMeasure TilingScale { get; set; }
    }
}
