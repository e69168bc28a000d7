// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcTextureCoordinateGenerator entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcTextureCoordinateGenerator : IfcTextureCoordinate
    {
        public IfcLabel Mode { get; set; }
        public List<IfcSimpleValue> Parameter { get; set; } = new List<IfcSimpleValue>();
    }
}
