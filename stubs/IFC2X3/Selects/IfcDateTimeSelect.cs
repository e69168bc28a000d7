// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcDateTimeSelect select; Value holds one of: IfcCalendarDate, IfcLocalTime, IfcDateAndTime.
namespace IFC2X3
{
    public class IfcDateTimeSelect : EbInstanceModel.SELECT
    {
        public IfcDateTimeSelect() { }
        public IfcDateTimeSelect(object value) : base(value) { }
    }
}
