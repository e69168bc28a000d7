// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcElectricMotorTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcElectricMotorTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcElectricMotorTypeEnum(string name) { ename = name; }

        public static readonly IfcElectricMotorTypeEnum DC = new IfcElectricMotorTypeEnum("DC");
        public static readonly IfcElectricMotorTypeEnum INDUCTION = new IfcElectricMotorTypeEnum("INDUCTION");
        public static readonly IfcElectricMotorTypeEnum POLYPHASE = new IfcElectricMotorTypeEnum("POLYPHASE");
        public static readonly IfcElectricMotorTypeEnum RELUCTANCESYNCHRONOUS = new IfcElectricMotorTypeEnum("RELUCTANCESYNCHRONOUS");
        public static readonly IfcElectricMotorTypeEnum SYNCHRONOUS = new IfcElectricMotorTypeEnum("SYNCHRONOUS");
        public static readonly IfcElectricMotorTypeEnum USERDEFINED = new IfcElectricMotorTypeEnum("USERDEFINED");
        public static readonly IfcElectricMotorTypeEnum NOTDEFINED = new IfcElectricMotorTypeEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
