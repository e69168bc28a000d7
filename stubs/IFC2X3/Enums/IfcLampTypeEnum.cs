// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcLampTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcLampTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcLampTypeEnum(string name) { ename = name; }

        public static readonly IfcLampTypeEnum COMPACTFLUORESCENT = new IfcLampTypeEnum("COMPACTFLUORESCENT");
        public static readonly IfcLampTypeEnum FLUORESCENT = new IfcLampTypeEnum("FLUORESCENT");
        public static readonly IfcLampTypeEnum HIGHPRESSUREMERCURY = new IfcLampTypeEnum("HIGHPRESSUREMERCURY");
        public static readonly IfcLampTypeEnum HIGHPRESSURESODIUM = new IfcLampTypeEnum("HIGHPRESSURESODIUM");
        public static readonly IfcLampTypeEnum METALHALIDE = new IfcLampTypeEnum("METALHALIDE");
        public static readonly IfcLampTypeEnum TUNGSTENFILAMENT = new IfcLampTypeEnum("TUNGSTENFILAMENT");
        public static readonly IfcLampTypeEnum USERDEFINED = new IfcLampTypeEnum("USERDEFINED");
        public static readonly IfcLampTypeEnum NOTDEFINED = new IfcLampTypeEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
