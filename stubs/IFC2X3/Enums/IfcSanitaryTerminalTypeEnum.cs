// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcSanitaryTerminalTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcSanitaryTerminalTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcSanitaryTerminalTypeEnum(string name) { ename = name; }

        public static readonly IfcSanitaryTerminalTypeEnum BATH = new IfcSanitaryTerminalTypeEnum("BATH");
        public static readonly IfcSanitaryTerminalTypeEnum BIDET = new IfcSanitaryTerminalTypeEnum("BIDET");
        public static readonly IfcSanitaryTerminalTypeEnum CISTERN = new IfcSanitaryTerminalTypeEnum("CISTERN");
        public static readonly IfcSanitaryTerminalTypeEnum SHOWER = new IfcSanitaryTerminalTypeEnum("SHOWER");
        public static readonly IfcSanitaryTerminalTypeEnum SINK = new IfcSanitaryTerminalTypeEnum("SINK");
        public static readonly IfcSanitaryTerminalTypeEnum SANITARYFOUNTAIN = new IfcSanitaryTerminalTypeEnum("SANITARYFOUNTAIN");
        public static readonly IfcSanitaryTerminalTypeEnum TOILETPAN = new IfcSanitaryTerminalTypeEnum("TOILETPAN");
        public static readonly IfcSanitaryTerminalTypeEnum URINAL = new IfcSanitaryTerminalTypeEnum("URINAL");
        public static readonly IfcSanitaryTerminalTypeEnum WASHHANDBASIN = new IfcSanitaryTerminalTypeEnum("WASHHANDBASIN");
        public static readonly IfcSanitaryTerminalTypeEnum WCSEAT = new IfcSanitaryTerminalTypeEnum("WCSEAT");
        public static readonly IfcSanitaryTerminalTypeEnum USERDEFINED = new IfcSanitaryTerminalTypeEnum("USERDEFINED");
        public static readonly IfcSanitaryTerminalTypeEnum NOTDEFINED = new IfcSanitaryTerminalTypeEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
