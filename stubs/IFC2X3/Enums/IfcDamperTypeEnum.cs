// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcDamperTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcDamperTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcDamperTypeEnum(string name) { ename = name; }

        public static readonly IfcDamperTypeEnum CONTROLDAMPER = new IfcDamperTypeEnum("CONTROLDAMPER");
        public static readonly IfcDamperTypeEnum FIREDAMPER = new IfcDamperTypeEnum("FIREDAMPER");
        public static readonly IfcDamperTypeEnum SMOKEDAMPER = new IfcDamperTypeEnum("SMOKEDAMPER");
        public static readonly IfcDamperTypeEnum FIRESMOKEDAMPER = new IfcDamperTypeEnum("FIRESMOKEDAMPER");
        public static readonly IfcDamperTypeEnum BACKDRAFTDAMPER = new IfcDamperTypeEnum("BACKDRAFTDAMPER");
        public static readonly IfcDamperTypeEnum RELIEFDAMPER = new IfcDamperTypeEnum("RELIEFDAMPER");
        public static readonly IfcDamperTypeEnum BLASTDAMPER = new IfcDamperTypeEnum("BLASTDAMPER");
        public static readonly IfcDamperTypeEnum GRAVITYDAMPER = new IfcDamperTypeEnum("GRAVITYDAMPER");
        public static readonly IfcDamperTypeEnum GRAVITYRELIEFDAMPER = new IfcDamperTypeEnum("GRAVITYRELIEFDAMPER");
        public static readonly IfcDamperTypeEnum BALANCINGDAMPER = new IfcDamperTypeEnum("BALANCINGDAMPER");
        public static readonly IfcDamperTypeEnum FUMEHOODEXHAUST = new IfcDamperTypeEnum("FUMEHOODEXHAUST");
        public static readonly IfcDamperTypeEnum USERDEFINED = new IfcDamperTypeEnum("USERDEFINED");
        public static readonly IfcDamperTypeEnum NOTDEFINED = new IfcDamperTypeEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
