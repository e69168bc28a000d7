// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcMetricValueSelect select; Value holds one of: IfcDateTimeSelect, IfcMeasureWithUnit, IfcTable, IfcText, IfcTimeSeries, IfcCostValue.
namespace IFC2X3
{
    public class IfcMetricValueSelect : EbInstanceModel.SELECT
    {
        public IfcMetricValueSelect() { }
        public IfcMetricValueSelect(object value) : base(value) { }
    }
}
