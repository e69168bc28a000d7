// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcValveTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcValveTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcValveTypeEnum(string name) { ename = name; }

        public static readonly IfcValveTypeEnum AIRRELEASE = new IfcValveTypeEnum("AIRRELEASE");
        public static readonly IfcValveTypeEnum ANTIVACUUM = new IfcValveTypeEnum("ANTIVACUUM");
        public static readonly IfcValveTypeEnum CHANGEOVER = new IfcValveTypeEnum("CHANGEOVER");
        public static readonly IfcValveTypeEnum CHECK = new IfcValveTypeEnum("CHECK");
        public static readonly IfcValveTypeEnum COMMISSIONING = new IfcValveTypeEnum("COMMISSIONING");
        public static readonly IfcValveTypeEnum DIVERTING = new IfcValveTypeEnum("DIVERTING");
        public static readonly IfcValveTypeEnum DRAWOFFCOCK = new IfcValveTypeEnum("DRAWOFFCOCK");
        public static readonly IfcValveTypeEnum DOUBLECHECK = new IfcValveTypeEnum("DOUBLECHECK");
        public static readonly IfcValveTypeEnum DOUBLEREGULATING = new IfcValveTypeEnum("DOUBLEREGULATING");
        public static readonly IfcValveTypeEnum FAUCET = new IfcValveTypeEnum("FAUCET");
        public static readonly IfcValveTypeEnum FLUSHING = new IfcValveTypeEnum("FLUSHING");
        public static readonly IfcValveTypeEnum GASCOCK = new IfcValveTypeEnum("GASCOCK");
        public static readonly IfcValveTypeEnum GASTAP = new IfcValveTypeEnum("GASTAP");
        public static readonly IfcValveTypeEnum ISOLATING = new IfcValveTypeEnum("ISOLATING");
        public static readonly IfcValveTypeEnum MIXING = new IfcValveTypeEnum("MIXING");
        public static readonly IfcValveTypeEnum PRESSUREREDUCING = new IfcValveTypeEnum("PRESSUREREDUCING");
        public static readonly IfcValveTypeEnum PRESSURERELIEF = new IfcValveTypeEnum("PRESSURERELIEF");
        public static readonly IfcValveTypeEnum REGULATING = new IfcValveTypeEnum("REGULATING");
        public static readonly IfcValveTypeEnum SAFETYCUTOFF = new IfcValveTypeEnum("SAFETYCUTOFF");
        public static readonly IfcValveTypeEnum STEAMTRAP = new IfcValveTypeEnum("STEAMTRAP");
        public static readonly IfcValveTypeEnum STOPCOCK = new IfcValveTypeEnum("STOPCOCK");
        public static readonly IfcValveTypeEnum USERDEFINED = new IfcValveTypeEnum("USERDEFINED");
        public static readonly IfcValveTypeEnum NOTDEFINED = new IfcValveTypeEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
