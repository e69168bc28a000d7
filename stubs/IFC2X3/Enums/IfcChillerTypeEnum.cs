// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcChillerTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcChillerTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcChillerTypeEnum(string name) { ename = name; }

        public static readonly IfcChillerTypeEnum AIRCOOLED = new IfcChillerTypeEnum("AIRCOOLED");
        public static readonly IfcChillerTypeEnum WATERCOOLED = new IfcChillerTypeEnum("WATERCOOLED");
        public static readonly IfcChillerTypeEnum HEATRECOVERY = new IfcChillerTypeEnum("HEATRECOVERY");
        public static readonly IfcChillerTypeEnum USERDEFINED = new IfcChillerTypeEnum("USERDEFINED");
        public static readonly IfcChillerTypeEnum NOTDEFINED = new IfcChillerTypeEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
