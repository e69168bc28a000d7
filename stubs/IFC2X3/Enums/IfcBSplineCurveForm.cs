// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcBSplineCurveForm enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcBSplineCurveForm : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcBSplineCurveForm(string name) { ename = name; }

        public static readonly IfcBSplineCurveForm POLYLINE_FORM = new IfcBSplineCurveForm("POLYLINE_FORM");
        public static readonly IfcBSplineCurveForm CIRCULAR_ARC = new IfcBSplineCurveForm("CIRCULAR_ARC");
        public static readonly IfcBSplineCurveForm ELLIPTIC_ARC = new IfcBSplineCurveForm("ELLIPTIC_ARC");
        public static readonly IfcBSplineCurveForm PARABOLIC_ARC = new IfcBSplineCurveForm("PARABOLIC_ARC");
        public static readonly IfcBSplineCurveForm HYPERBOLIC_ARC = new IfcBSplineCurveForm("HYPERBOLIC_ARC");
        public static readonly IfcBSplineCurveForm UNSPECIFIED = new IfcBSplineCurveForm("UNSPECIFIED");

        public override string ToString() { return ename; }
    }
}
