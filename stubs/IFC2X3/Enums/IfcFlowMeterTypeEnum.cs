// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcFlowMeterTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcFlowMeterTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcFlowMeterTypeEnum(string name) { ename = name; }

        public static readonly IfcFlowMeterTypeEnum ELECTRICMETER = new IfcFlowMeterTypeEnum("ELECTRICMETER");
        public static readonly IfcFlowMeterTypeEnum ENERGYMETER = new IfcFlowMeterTypeEnum("ENERGYMETER");
        public static readonly IfcFlowMeterTypeEnum FLOWMETER = new IfcFlowMeterTypeEnum("FLOWMETER");
        public static readonly IfcFlowMeterTypeEnum GASMETER = new IfcFlowMeterTypeEnum("GASMETER");
        public static readonly IfcFlowMeterTypeEnum OILMETER = new IfcFlowMeterTypeEnum("OILMETER");
        public static readonly IfcFlowMeterTypeEnum WATERMETER = new IfcFlowMeterTypeEnum("WATERMETER");
        public static readonly IfcFlowMeterTypeEnum USERDEFINED = new IfcFlowMeterTypeEnum("USERDEFINED");
        public static readonly IfcFlowMeterTypeEnum NOTDEFINED = new IfcFlowMeterTypeEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
