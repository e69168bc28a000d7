// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcFlowInstrumentTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcFlowInstrumentTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcFlowInstrumentTypeEnum(string name) { ename = name; }

        public static readonly IfcFlowInstrumentTypeEnum PRESSUREGAUGE = new IfcFlowInstrumentTypeEnum("PRESSUREGAUGE");
        public static readonly IfcFlowInstrumentTypeEnum THERMOMETER = new IfcFlowInstrumentTypeEnum("THERMOMETER");
        public static readonly IfcFlowInstrumentTypeEnum AMMETER = new IfcFlowInstrumentTypeEnum("AMMETER");
        public static readonly IfcFlowInstrumentTypeEnum FREQUENCYMETER = new IfcFlowInstrumentTypeEnum("FREQUENCYMETER");
        public static readonly IfcFlowInstrumentTypeEnum POWERFACTORMETER = new IfcFlowInstrumentTypeEnum("POWERFACTORMETER");
        public static readonly IfcFlowInstrumentTypeEnum PHASEANGLEMETER = new IfcFlowInstrumentTypeEnum("PHASEANGLEMETER");
        public static readonly IfcFlowInstrumentTypeEnum VOLTMETER_PEAK = new IfcFlowInstrumentTypeEnum("VOLTMETER_PEAK");
        public static readonly IfcFlowInstrumentTypeEnum VOLTMETER_RMS = new IfcFlowInstrumentTypeEnum("VOLTMETER_RMS");
        public static readonly IfcFlowInstrumentTypeEnum USERDEFINED = new IfcFlowInstrumentTypeEnum("USERDEFINED");
        public static readonly IfcFlowInstrumentTypeEnum NOTDEFINED = new IfcFlowInstrumentTypeEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
