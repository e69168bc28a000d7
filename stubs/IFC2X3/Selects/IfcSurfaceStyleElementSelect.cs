// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcSurfaceStyleElementSelect select; Value holds one of: IfcSurfaceStyleShading, IfcSurfaceStyleLighting, IfcSurfaceStyleWithTextures, IfcExternallyDefinedSurfaceStyle, IfcSurfaceStyleRefraction.
namespace IFC2X3
{
    public class IfcSurfaceStyleElementSelect : EbInstanceModel.SELECT
    {
        public IfcSurfaceStyleElementSelect() { }
        public IfcSurfaceStyleElementSelect(object value) : base(value) { }
    }
}
