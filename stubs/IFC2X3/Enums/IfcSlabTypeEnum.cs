// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcSlabTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcSlabTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcSlabTypeEnum(string name) { ename = name; }

        public static readonly IfcSlabTypeEnum FLOOR = new IfcSlabTypeEnum("FLOOR");
        public static readonly IfcSlabTypeEnum ROOF = new IfcSlabTypeEnum("ROOF");
        public static readonly IfcSlabTypeEnum LANDING = new IfcSlabTypeEnum("LANDING");
        public static readonly IfcSlabTypeEnum BASESLAB = new IfcSlabTypeEnum("BASESLAB");
        public static readonly IfcSlabTypeEnum USERDEFINED = new IfcSlabTypeEnum("USERDEFINED");
        public static readonly IfcSlabTypeEnum NOTDEFINED = new IfcSlabTypeEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
