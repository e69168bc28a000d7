// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcCharacterStyleSelect select; Value holds one of: IfcTextStyleForDefinedFont.
namespace IFC2X3
{
    public class IfcCharacterStyleSelect : EbInstanceModel.SELECT
    {
        public IfcCharacterStyleSelect() { }
        public IfcCharacterStyleSelect(object value) : base(value) { }
    }
}
