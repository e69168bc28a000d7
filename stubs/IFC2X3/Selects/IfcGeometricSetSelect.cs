// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcGeometricSetSelect select; Value holds one of: IfcPoint, IfcCurve, IfcSurface.
namespace IFC2X3
{
    public class IfcGeometricSetSelect : EbInstanceModel.SELECT
    {
        public IfcGeometricSetSelect() { }
        public IfcGeometricSetSelect(object value) : base(value) { }
    }
}
