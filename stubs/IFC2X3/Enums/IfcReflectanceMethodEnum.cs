// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcReflectanceMethodEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcReflectanceMethodEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcReflectanceMethodEnum(string name) { ename = name; }

        public static readonly IfcReflectanceMethodEnum BLINN = new IfcReflectanceMethodEnum("BLINN");
        public static readonly IfcReflectanceMethodEnum FLAT = new IfcReflectanceMethodEnum("FLAT");
        public static readonly IfcReflectanceMethodEnum GLASS = new IfcReflectanceMethodEnum("GLASS");
        public static readonly IfcReflectanceMethodEnum MATT = new IfcReflectanceMethodEnum("MATT");
        public static readonly IfcReflectanceMethodEnum METAL = new IfcReflectanceMethodEnum("METAL");
        public static readonly IfcReflectanceMethodEnum MIRROR = new IfcReflectanceMethodEnum("MIRROR");
        public static readonly IfcReflectanceMethodEnum PHONG = new IfcReflectanceMethodEnum("PHONG");
        public static readonly IfcReflectanceMethodEnum PLASTIC = new IfcReflectanceMethodEnum("PLASTIC");
        public static readonly IfcReflectanceMethodEnum STRAUSS = new IfcReflectanceMethodEnum("STRAUSS");
        public static readonly IfcReflectanceMethodEnum NOTDEFINED = new IfcReflectanceMethodEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
