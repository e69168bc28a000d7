// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcLightEmissionSourceEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcLightEmissionSourceEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcLightEmissionSourceEnum(string name) { ename = name; }

        public static readonly IfcLightEmissionSourceEnum COMPACTFLUORESCENT = new IfcLightEmissionSourceEnum("COMPACTFLUORESCENT");
        public static readonly IfcLightEmissionSourceEnum FLUORESCENT = new IfcLightEmissionSourceEnum("FLUORESCENT");
        public static readonly IfcLightEmissionSourceEnum HIGHPRESSUREMERCURY = new IfcLightEmissionSourceEnum("HIGHPRESSUREMERCURY");
        public static readonly IfcLightEmissionSourceEnum HIGHPRESSURESODIUM = new IfcLightEmissionSourceEnum("HIGHPRESSURESODIUM");
        public static readonly IfcLightEmissionSourceEnum LIGHTEMITTINGDIODE = new IfcLightEmissionSourceEnum("LIGHTEMITTINGDIODE");
        public static readonly IfcLightEmissionSourceEnum LOWPRESSURESODIUM = new IfcLightEmissionSourceEnum("LOWPRESSURESODIUM");
        public static readonly IfcLightEmissionSourceEnum LOWVOLTAGEHALOGEN = new IfcLightEmissionSourceEnum("LOWVOLTAGEHALOGEN");
        public static readonly IfcLightEmissionSourceEnum MAINVOLTAGEHALOGEN = new IfcLightEmissionSourceEnum("MAINVOLTAGEHALOGEN");
        public static readonly IfcLightEmissionSourceEnum METALHALIDE = new IfcLightEmissionSourceEnum("METALHALIDE");
        public static readonly IfcLightEmissionSourceEnum TUNGSTENFILAMENT = new IfcLightEmissionSourceEnum("TUNGSTENFILAMENT");
        public static readonly IfcLightEmissionSourceEnum NOTDEFINED = new IfcLightEmissionSourceEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
