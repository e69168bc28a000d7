// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcFilterTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcFilterTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcFilterTypeEnum(string name) { ename = name; }

        public static readonly IfcFilterTypeEnum AIRPARTICLEFILTER = new IfcFilterTypeEnum("AIRPARTICLEFILTER");
        public static readonly IfcFilterTypeEnum ODORFILTER = new IfcFilterTypeEnum("ODORFILTER");
        public static readonly IfcFilterTypeEnum OILFILTER = new IfcFilterTypeEnum("OILFILTER");
        public static readonly IfcFilterTypeEnum STRAINER = new IfcFilterTypeEnum("STRAINER");
        public static readonly IfcFilterTypeEnum WATERFILTER = new IfcFilterTypeEnum("WATERFILTER");
        public static readonly IfcFilterTypeEnum USERDEFINED = new IfcFilterTypeEnum("USERDEFINED");
        public static readonly IfcFilterTypeEnum NOTDEFINED = new IfcFilterTypeEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
