// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcSurfaceOrFaceSurface select; Value holds one of: IfcSurface, IfcFaceSurface, IfcFaceBasedSurfaceModel.
namespace IFC2X3
{
    public class IfcSurfaceOrFaceSurface : EbInstanceModel.SELECT
    {
        public IfcSurfaceOrFaceSurface() { }
        public IfcSurfaceOrFaceSurface(object value) : base(value) { }
    }
}
