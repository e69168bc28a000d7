// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcPresentationStyleSelect select; Value holds one of: IfcCurveStyle, IfcSymbolStyle, IfcFillAreaStyle, IfcTextStyle, IfcSurfaceStyle.
namespace IFC2X3
{
    public class IfcPresentationStyleSelect : EbInstanceModel.SELECT
    {
        public IfcPresentationStyleSelect() { }
        public IfcPresentationStyleSelect(object value) : base(value) { }
    }
}
