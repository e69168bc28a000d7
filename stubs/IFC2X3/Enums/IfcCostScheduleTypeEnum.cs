// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcCostScheduleTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcCostScheduleTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcCostScheduleTypeEnum(string name) { ename = name; }

        public static readonly IfcCostScheduleTypeEnum BUDGET = new IfcCostScheduleTypeEnum("BUDGET");
        public static readonly IfcCostScheduleTypeEnum COSTPLAN = new IfcCostScheduleTypeEnum("COSTPLAN");
        public static readonly IfcCostScheduleTypeEnum ESTIMATE = new IfcCostScheduleTypeEnum("ESTIMATE");
        public static readonly IfcCostScheduleTypeEnum TENDER = new IfcCostScheduleTypeEnum("TENDER");
        public static readonly IfcCostScheduleTypeEnum PRICEDBILLOFQUANTITIES = new IfcCostScheduleTypeEnum("PRICEDBILLOFQUANTITIES");
        public static readonly IfcCostScheduleTypeEnum UNPRICEDBILLOFQUANTITIES = new IfcCostScheduleTypeEnum("UNPRICEDBILLOFQUANTITIES");
        public static readonly IfcCostScheduleTypeEnum SCHEDULEOFRATES = new IfcCostScheduleTypeEnum("SCHEDULEOFRATES");
        public static readonly IfcCostScheduleTypeEnum USERDEFINED = new IfcCostScheduleTypeEnum("USERDEFINED");
        public static readonly IfcCostScheduleTypeEnum NOTDEFINED = new IfcCostScheduleTypeEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
