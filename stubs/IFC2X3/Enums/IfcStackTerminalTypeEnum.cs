// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcStackTerminalTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcStackTerminalTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcStackTerminalTypeEnum(string name) { ename = name; }

        public static readonly IfcStackTerminalTypeEnum BIRDCAGE = new IfcStackTerminalTypeEnum("BIRDCAGE");
        public static readonly IfcStackTerminalTypeEnum COWL = new IfcStackTerminalTypeEnum("COWL");
        public static readonly IfcStackTerminalTypeEnum RAINWATERHOPPER = new IfcStackTerminalTypeEnum("RAINWATERHOPPER");
        public static readonly IfcStackTerminalTypeEnum USERDEFINED = new IfcStackTerminalTypeEnum("USERDEFINED");
        public static readonly IfcStackTerminalTypeEnum NOTDEFINED = new IfcStackTerminalTypeEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
