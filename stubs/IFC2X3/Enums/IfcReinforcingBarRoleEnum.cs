// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcReinforcingBarRoleEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcReinforcingBarRoleEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcReinforcingBarRoleEnum(string name) { ename = name; }

        public static readonly IfcReinforcingBarRoleEnum MAIN = new IfcReinforcingBarRoleEnum("MAIN");
        public static readonly IfcReinforcingBarRoleEnum SHEAR = new IfcReinforcingBarRoleEnum("SHEAR");
        public static readonly IfcReinforcingBarRoleEnum LIGATURE = new IfcReinforcingBarRoleEnum("LIGATURE");
        public static readonly IfcReinforcingBarRoleEnum STUD = new IfcReinforcingBarRoleEnum("STUD");
        public static readonly IfcReinforcingBarRoleEnum PUNCHING = new IfcReinforcingBarRoleEnum("PUNCHING");
        public static readonly IfcReinforcingBarRoleEnum EDGE = new IfcReinforcingBarRoleEnum("EDGE");
        public static readonly IfcReinforcingBarRoleEnum RING = new IfcReinforcingBarRoleEnum("RING");
        public static readonly IfcReinforcingBarRoleEnum USERDEFINED = new IfcReinforcingBarRoleEnum("USERDEFINED");
        public static readonly IfcReinforcingBarRoleEnum NOTDEFINED = new IfcReinforcingBarRoleEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
