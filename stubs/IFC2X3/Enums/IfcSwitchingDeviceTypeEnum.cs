// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcSwitchingDeviceTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcSwitchingDeviceTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcSwitchingDeviceTypeEnum(string name) { ename = name; }

        public static readonly IfcSwitchingDeviceTypeEnum CONTACTOR = new IfcSwitchingDeviceTypeEnum("CONTACTOR");
        public static readonly IfcSwitchingDeviceTypeEnum EMERGENCYSTOP = new IfcSwitchingDeviceTypeEnum("EMERGENCYSTOP");
        public static readonly IfcSwitchingDeviceTypeEnum STARTER = new IfcSwitchingDeviceTypeEnum("STARTER");
        public static readonly IfcSwitchingDeviceTypeEnum SWITCHDISCONNECTOR = new IfcSwitchingDeviceTypeEnum("SWITCHDISCONNECTOR");
        public static readonly IfcSwitchingDeviceTypeEnum TOGGLESWITCH = new IfcSwitchingDeviceTypeEnum("TOGGLESWITCH");
        public static readonly IfcSwitchingDeviceTypeEnum USERDEFINED = new IfcSwitchingDeviceTypeEnum("USERDEFINED");
        public static readonly IfcSwitchingDeviceTypeEnum NOTDEFINED = new IfcSwitchingDeviceTypeEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
