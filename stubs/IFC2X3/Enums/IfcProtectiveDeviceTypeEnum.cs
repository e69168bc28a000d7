// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcProtectiveDeviceTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcProtectiveDeviceTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcProtectiveDeviceTypeEnum(string name) { ename = name; }

        public static readonly IfcProtectiveDeviceTypeEnum FUSEDISCONNECTOR = new IfcProtectiveDeviceTypeEnum("FUSEDISCONNECTOR");
        public static readonly IfcProtectiveDeviceTypeEnum CIRCUITBREAKER = new IfcProtectiveDeviceTypeEnum("CIRCUITBREAKER");
        public static readonly IfcProtectiveDeviceTypeEnum EARTHFAILUREDEVICE = new IfcProtectiveDeviceTypeEnum("EARTHFAILUREDEVICE");
        public static readonly IfcProtectiveDeviceTypeEnum RESIDUALCURRENTCIRCUITBREAKER = new IfcProtectiveDeviceTypeEnum("RESIDUALCURRENTCIRCUITBREAKER");
        public static readonly IfcProtectiveDeviceTypeEnum RESIDUALCURRENTSWITCH = new IfcProtectiveDeviceTypeEnum("RESIDUALCURRENTSWITCH");
        public static readonly IfcProtectiveDeviceTypeEnum VARISTOR = new IfcProtectiveDeviceTypeEnum("VARISTOR");
        public static readonly IfcProtectiveDeviceTypeEnum USERDEFINED = new IfcProtectiveDeviceTypeEnum("USERDEFINED");
        public static readonly IfcProtectiveDeviceTypeEnum NOTDEFINED = new IfcProtectiveDeviceTypeEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
