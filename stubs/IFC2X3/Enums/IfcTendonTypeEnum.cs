// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcTendonTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcTendonTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcTendonTypeEnum(string name) { ename = name; }

        public static readonly IfcTendonTypeEnum STRAND = new IfcTendonTypeEnum("STRAND");
        public static readonly IfcTendonTypeEnum WIRE = new IfcTendonTypeEnum("WIRE");
        public static readonly IfcTendonTypeEnum BAR = new IfcTendonTypeEnum("BAR");
        public static readonly IfcTendonTypeEnum COATED = new IfcTendonTypeEnum("COATED");
        public static readonly IfcTendonTypeEnum USERDEFINED = new IfcTendonTypeEnum("USERDEFINED");
        public static readonly IfcTendonTypeEnum NOTDEFINED = new IfcTendonTypeEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
