// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcBlobTexture entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcBlobTexture : IfcSurfaceTexture
    {
        public IfcIdentifier RasterFormat { get; set; }
        public EbInstanceModel.BOOLEAN RasterCode { get; set; }
    }
}
