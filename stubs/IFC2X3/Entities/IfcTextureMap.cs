// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcTextureMap entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcTextureMap : IfcTextureCoordinate
    {
        public List<IfcVertexBasedTextureMap> TextureMaps { get; set; } = new List<IfcVertexBasedTextureMap>();
    }
}
