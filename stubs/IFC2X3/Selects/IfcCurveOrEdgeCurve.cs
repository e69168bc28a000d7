// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcCurveOrEdgeCurve select; Value holds one of: IfcBoundedCurve, IfcEdgeCurve.
namespace IFC2X3
{
    public class IfcCurveOrEdgeCurve : EbInstanceModel.SELECT
    {
        public IfcCurveOrEdgeCurve() { }
        public IfcCurveOrEdgeCurve(object value) : base(value) { }
    }
}
