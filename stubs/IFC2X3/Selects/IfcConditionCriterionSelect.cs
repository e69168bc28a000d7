// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcConditionCriterionSelect select; Value holds one of: IfcLabel, IfcMeasureWithUnit.
namespace IFC2X3
{
    public class IfcConditionCriterionSelect : EbInstanceModel.SELECT
    {
        public IfcConditionCriterionSelect() { }
        public IfcConditionCriterionSelect(object value) : base(value) { }
    }
}
