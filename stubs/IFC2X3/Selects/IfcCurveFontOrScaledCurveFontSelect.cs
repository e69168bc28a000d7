// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcCurveFontOrScaledCurveFontSelect select; Value holds one of: IfcCurveStyleFontSelect, IfcCurveStyleFontAndScaling.
namespace IFC2X3
{
    public class IfcCurveFontOrScaledCurveFontSelect : EbInstanceModel.SELECT
    {
        public IfcCurveFontOrScaledCurveFontSelect() { }
        public IfcCurveFontOrScaledCurveFontSelect(object value) : base(value) { }
    }
}
