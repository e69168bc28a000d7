// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcActionTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcActionTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcActionTypeEnum(string name) { ename = name; }

        public static readonly IfcActionTypeEnum PERMANENT_G = new IfcActionTypeEnum("PERMANENT_G");
        public static readonly IfcActionTypeEnum VARIABLE_Q = new IfcActionTypeEnum("VARIABLE_Q");
        public static readonly IfcActionTypeEnum EXTRAORDINARY_A = new IfcActionTypeEnum("EXTRAORDINARY_A");
        public static readonly IfcActionTypeEnum USERDEFINED = new IfcActionTypeEnum("USERDEFINED");
        public static readonly IfcActionTypeEnum NOTDEFINED = new IfcActionTypeEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
