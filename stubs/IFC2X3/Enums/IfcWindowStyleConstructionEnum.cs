// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcWindowStyleConstructionEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcWindowStyleConstructionEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcWindowStyleConstructionEnum(string name) { ename = name; }

        public static readonly IfcWindowStyleConstructionEnum ALUMINIUM = new IfcWindowStyleConstructionEnum("ALUMINIUM");
        public static readonly IfcWindowStyleConstructionEnum HIGH_GRADE_STEEL = new IfcWindowStyleConstructionEnum("HIGH_GRADE_STEEL");
        public static readonly IfcWindowStyleConstructionEnum STEEL = new IfcWindowStyleConstructionEnum("STEEL");
        public static readonly IfcWindowStyleConstructionEnum WOOD = new IfcWindowStyleConstructionEnum("WOOD");
        public static readonly IfcWindowStyleConstructionEnum ALUMINIUM_WOOD = new IfcWindowStyleConstructionEnum("ALUMINIUM_WOOD");
        public static readonly IfcWindowStyleConstructionEnum PLASTIC = new IfcWindowStyleConstructionEnum("PLASTIC");
        public static readonly IfcWindowStyleConstructionEnum OTHER_CONSTRUCTION = new IfcWindowStyleConstructionEnum("OTHER_CONSTRUCTION");
        public static readonly IfcWindowStyleConstructionEnum NOTDEFINED = new IfcWindowStyleConstructionEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
