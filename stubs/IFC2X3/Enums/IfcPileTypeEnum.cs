// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcPileTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcPileTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcPileTypeEnum(string name) { ename = name; }

        public static readonly IfcPileTypeEnum COHESION = new IfcPileTypeEnum("COHESION");
        public static readonly IfcPileTypeEnum FRICTION = new IfcPileTypeEnum("FRICTION");
        public static readonly IfcPileTypeEnum SUPPORT = new IfcPileTypeEnum("SUPPORT");
        public static readonly IfcPileTypeEnum USERDEFINED = new IfcPileTypeEnum("USERDEFINED");
        public static readonly IfcPileTypeEnum NOTDEFINED = new IfcPileTypeEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
