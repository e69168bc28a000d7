// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcAppliedValueSelect select; Value holds one of: IfcMeasureWithUnit.
namespace IFC2X3
{
    public class IfcAppliedValueSelect : EbInstanceModel.SELECT
    {
        public IfcAppliedValueSelect() { }
        public IfcAppliedValueSelect(object value) : base(value) { }
    }
}
