// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcElectricFlowStorageDeviceTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcElectricFlowStorageDeviceTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcElectricFlowStorageDeviceTypeEnum(string name) { ename = name; }

        public static readonly IfcElectricFlowStorageDeviceTypeEnum BATTERY = new IfcElectricFlowStorageDeviceTypeEnum("BATTERY");
        public static readonly IfcElectricFlowStorageDeviceTypeEnum CAPACITORBANK = new IfcElectricFlowStorageDeviceTypeEnum("CAPACITORBANK");
        public static readonly IfcElectricFlowStorageDeviceTypeEnum HARMONICFILTER = new IfcElectricFlowStorageDeviceTypeEnum("HARMONICFILTER");
        public static readonly IfcElectricFlowStorageDeviceTypeEnum INDUCTORBANK = new IfcElectricFlowStorageDeviceTypeEnum("INDUCTORBANK");
        public static readonly IfcElectricFlowStorageDeviceTypeEnum UPS = new IfcElectricFlowStorageDeviceTypeEnum("UPS");
        public static readonly IfcElectricFlowStorageDeviceTypeEnum USERDEFINED = new IfcElectricFlowStorageDeviceTypeEnum("USERDEFINED");
        public static readonly IfcElectricFlowStorageDeviceTypeEnum NOTDEFINED = new IfcElectricFlowStorageDeviceTypeEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
