// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcTimeSeriesScheduleTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcTimeSeriesScheduleTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcTimeSeriesScheduleTypeEnum(string name) { ename = name; }

        public static readonly IfcTimeSeriesScheduleTypeEnum ANNUAL = new IfcTimeSeriesScheduleTypeEnum("ANNUAL");
        public static readonly IfcTimeSeriesScheduleTypeEnum MONTHLY = new IfcTimeSeriesScheduleTypeEnum("MONTHLY");
        public static readonly IfcTimeSeriesScheduleTypeEnum WEEKLY = new IfcTimeSeriesScheduleTypeEnum("WEEKLY");
        public static readonly IfcTimeSeriesScheduleTypeEnum DAILY = new IfcTimeSeriesScheduleTypeEnum("DAILY");
        public static readonly IfcTimeSeriesScheduleTypeEnum USERDEFINED = new IfcTimeSeriesScheduleTypeEnum("USERDEFINED");
        public static readonly IfcTimeSeriesScheduleTypeEnum NOTDEFINED = new IfcTimeSeriesScheduleTypeEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
