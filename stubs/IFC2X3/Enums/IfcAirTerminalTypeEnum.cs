// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcAirTerminalTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcAirTerminalTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcAirTerminalTypeEnum(string name) { ename = name; }

        public static readonly IfcAirTerminalTypeEnum GRILLE = new IfcAirTerminalTypeEnum("GRILLE");
        public static readonly IfcAirTerminalTypeEnum REGISTER = new IfcAirTerminalTypeEnum("REGISTER");
        public static readonly IfcAirTerminalTypeEnum DIFFUSER = new IfcAirTerminalTypeEnum("DIFFUSER");
        public static readonly IfcAirTerminalTypeEnum EYEBALL = new IfcAirTerminalTypeEnum("EYEBALL");
        public static readonly IfcAirTerminalTypeEnum IRIS = new IfcAirTerminalTypeEnum("IRIS");
        public static readonly IfcAirTerminalTypeEnum LINEARGRILLE = new IfcAirTerminalTypeEnum("LINEARGRILLE");
        public static readonly IfcAirTerminalTypeEnum LINEARDIFFUSER = new IfcAirTerminalTypeEnum("LINEARDIFFUSER");
        public static readonly IfcAirTerminalTypeEnum USERDEFINED = new IfcAirTerminalTypeEnum("USERDEFINED");
        public static readonly IfcAirTerminalTypeEnum NOTDEFINED = new IfcAirTerminalTypeEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
