// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcCurveStyleFontSelect select; Value holds one of: IfcPreDefinedCurveFont, IfcCurveStyleFont.
namespace IFC2X3
{
    public class IfcCurveStyleFontSelect : EbInstanceModel.SELECT
    {
        public IfcCurveStyleFontSelect() { }
        public IfcCurveStyleFontSelect(object value) : base(value) { }
    }
}
