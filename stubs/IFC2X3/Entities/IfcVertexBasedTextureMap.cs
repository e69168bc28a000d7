// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcVertexBasedTextureMap entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcVertexBasedTextureMap : EbInstanceModel.P21Instance
    {
        public List<IfcTextureVertex> TextureVertices { get; set; } = new List<IfcTextureVertex>();
        public List<IfcCartesianPoint> TexturePoints { get; set; } = new List<IfcCartesianPoint>();
    }
}
