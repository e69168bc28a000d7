// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcDoorStyleConstructionEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcDoorStyleConstructionEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcDoorStyleConstructionEnum(string name) { ename = name; }

        public static readonly IfcDoorStyleConstructionEnum ALUMINIUM = new IfcDoorStyleConstructionEnum("ALUMINIUM");
        public static readonly IfcDoorStyleConstructionEnum HIGH_GRADE_STEEL = new IfcDoorStyleConstructionEnum("HIGH_GRADE_STEEL");
        public static readonly IfcDoorStyleConstructionEnum STEEL = new IfcDoorStyleConstructionEnum("STEEL");
        public static readonly IfcDoorStyleConstructionEnum WOOD = new IfcDoorStyleConstructionEnum("WOOD");
        public static readonly IfcDoorStyleConstructionEnum ALUMINIUM_WOOD = new IfcDoorStyleConstructionEnum("ALUMINIUM_WOOD");
        public static readonly IfcDoorStyleConstructionEnum ALUMINIUM_PLASTIC = new IfcDoorStyleConstructionEnum("ALUMINIUM_PLASTIC");
        public static readonly IfcDoorStyleConstructionEnum PLASTIC = new IfcDoorStyleConstructionEnum("PLASTIC");
        public static readonly IfcDoorStyleConstructionEnum USERDEFINED = new IfcDoorStyleConstructionEnum("USERDEFINED");
        public static readonly IfcDoorStyleConstructionEnum NOTDEFINED = new IfcDoorStyleConstructionEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
