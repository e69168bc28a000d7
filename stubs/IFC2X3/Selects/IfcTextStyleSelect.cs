// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcTextStyleSelect select; Value holds one of: IfcTextStyleWithBoxCharacteristics, IfcTextStyleTextModel.
namespace IFC2X3
{
    public class IfcTextStyleSelect : EbInstanceModel.SELECT
    {
        public IfcTextStyleSelect() { }
        public IfcTextStyleSelect(object value) : base(value) { }
    }
}
