// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcPileConstructionEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcPileConstructionEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcPileConstructionEnum(string name) { ename = name; }

        public static readonly IfcPileConstructionEnum CAST_IN_PLACE = new IfcPileConstructionEnum("CAST_IN_PLACE");
        public static readonly IfcPileConstructionEnum COMPOSITE = new IfcPileConstructionEnum("COMPOSITE");
        public static readonly IfcPileConstructionEnum PRECAST_CONCRETE = new IfcPileConstructionEnum("PRECAST_CONCRETE");
        public static readonly IfcPileConstructionEnum PREFAB_STEEL = new IfcPileConstructionEnum("PREFAB_STEEL");
        public static readonly IfcPileConstructionEnum USERDEFINED = new IfcPileConstructionEnum("USERDEFINED");
        public static readonly IfcPileConstructionEnum NOTDEFINED = new IfcPileConstructionEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
