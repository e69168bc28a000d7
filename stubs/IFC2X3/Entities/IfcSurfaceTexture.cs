// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcSurfaceTexture entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcSurfaceTexture : EbInstanceModel.P21Instance
    {
        public EbInstanceModel.BOOLEAN RepeatS { get; set; }
        public EbInstanceModel.BOOLEAN RepeatT { get; set; }
        public IfcSurfaceTextureEnum TextureType { get; set; }
        public IfcCartesianTransformationOperator2D TextureTransform { get; set; }
    }
}
