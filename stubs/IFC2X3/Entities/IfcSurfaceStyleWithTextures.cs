// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcSurfaceStyleWithTextures entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcSurfaceStyleWithTextures : EbInstanceModel.P21Instance
    {
        public List<IfcSurfaceTexture> Textures { get; set; } = new List<IfcSurfaceTexture>();
    }
}
