// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcSymbolStyleSelect select; Value holds one of: IfcColour.
namespace IFC2X3
{
    public class IfcSymbolStyleSelect : EbInstanceModel.SELECT
    {
        public IfcSymbolStyleSelect() { }
        public IfcSymbolStyleSelect(object value) : base(value) { }
    }
}
