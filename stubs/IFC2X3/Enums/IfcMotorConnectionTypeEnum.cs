// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcMotorConnectionTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcMotorConnectionTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcMotorConnectionTypeEnum(string name) { ename = name; }

        public static readonly IfcMotorConnectionTypeEnum BELTDRIVE = new IfcMotorConnectionTypeEnum("BELTDRIVE");
        public static readonly IfcMotorConnectionTypeEnum COUPLING = new IfcMotorConnectionTypeEnum("COUPLING");
        public static readonly IfcMotorConnectionTypeEnum DIRECTDRIVE = new IfcMotorConnectionTypeEnum("DIRECTDRIVE");
        public static readonly IfcMotorConnectionTypeEnum USERDEFINED = new IfcMotorConnectionTypeEnum("USERDEFINED");
        public static readonly IfcMotorConnectionTypeEnum NOTDEFINED = new IfcMotorConnectionTypeEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
