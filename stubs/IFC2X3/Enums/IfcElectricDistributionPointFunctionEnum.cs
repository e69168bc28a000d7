// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcElectricDistributionPointFunctionEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcElectricDistributionPointFunctionEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcElectricDistributionPointFunctionEnum(string name) { ename = name; }

        public static readonly IfcElectricDistributionPointFunctionEnum ALARMPANEL = new IfcElectricDistributionPointFunctionEnum("ALARMPANEL");
        public static readonly IfcElectricDistributionPointFunctionEnum CONSUMERUNIT = new IfcElectricDistributionPointFunctionEnum("CONSUMERUNIT");
        public static readonly IfcElectricDistributionPointFunctionEnum CONTROLPANEL = new IfcElectricDistributionPointFunctionEnum("CONTROLPANEL");
        public static readonly IfcElectricDistributionPointFunctionEnum DISTRIBUTIONBOARD = new IfcElectricDistributionPointFunctionEnum("DISTRIBUTIONBOARD");
        public static readonly IfcElectricDistributionPointFunctionEnum GASDETECTORPANEL = new IfcElectricDistributionPointFunctionEnum("GASDETECTORPANEL");
        public static readonly IfcElectricDistributionPointFunctionEnum INDICATORPANEL = new IfcElectricDistributionPointFunctionEnum("INDICATORPANEL");
        public static readonly IfcElectricDistributionPointFunctionEnum MIMICPANEL = new IfcElectricDistributionPointFunctionEnum("MIMICPANEL");
        public static readonly IfcElectricDistributionPointFunctionEnum MOTORCONTROLCENTRE = new IfcElectricDistributionPointFunctionEnum("MOTORCONTROLCENTRE");
        public static readonly IfcElectricDistributionPointFunctionEnum SWITCHBOARD = new IfcElectricDistributionPointFunctionEnum("SWITCHBOARD");
        public static readonly IfcElectricDistributionPointFunctionEnum USERDEFINED = new IfcElectricDistributionPointFunctionEnum("USERDEFINED");
        public static readonly IfcElectricDistributionPointFunctionEnum NOTDEFINED = new IfcElectricDistributionPointFunctionEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
