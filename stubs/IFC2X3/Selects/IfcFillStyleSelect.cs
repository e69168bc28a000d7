// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcFillStyleSelect select; Value holds one of: IfcFillAreaStyleHatching, IfcFillAreaStyleTiles, IfcColour.
namespace IFC2X3
{
    public class IfcFillStyleSelect : EbInstanceModel.SELECT
    {
        public IfcFillStyleSelect() { }
        public IfcFillStyleSelect(object value) : base(value) { }
    }
}
