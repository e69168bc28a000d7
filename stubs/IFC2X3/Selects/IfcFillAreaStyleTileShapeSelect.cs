// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcFillAreaStyleTileShapeSelect select; Value holds one of: IfcFillAreaStyleTileSymbolWithStyle.
namespace IFC2X3
{
    public class IfcFillAreaStyleTileShapeSelect : EbInstanceModel.SELECT
    {
        public IfcFillAreaStyleTileShapeSelect() { }
        public IfcFillAreaStyleTileShapeSelect(object value) : base(value) { }
    }
}
