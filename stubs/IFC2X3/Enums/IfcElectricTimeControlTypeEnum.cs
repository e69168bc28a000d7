// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcElectricTimeControlTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcElectricTimeControlTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcElectricTimeControlTypeEnum(string name) { ename = name; }

        public static readonly IfcElectricTimeControlTypeEnum TIMECLOCK = new IfcElectricTimeControlTypeEnum("TIMECLOCK");
        public static readonly IfcElectricTimeControlTypeEnum TIMEDELAY = new IfcElectricTimeControlTypeEnum("TIMEDELAY");
        public static readonly IfcElectricTimeControlTypeEnum RELAY = new IfcElectricTimeControlTypeEnum("RELAY");
        public static readonly IfcElectricTimeControlTypeEnum USERDEFINED = new IfcElectricTimeControlTypeEnum("USERDEFINED");
        public static readonly IfcElectricTimeControlTypeEnum NOTDEFINED = new IfcElectricTimeControlTypeEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
