// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcWorkControlTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcWorkControlTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcWorkControlTypeEnum(string name) { ename = name; }

        public static readonly IfcWorkControlTypeEnum ACTUAL = new IfcWorkControlTypeEnum("ACTUAL");
        public static readonly IfcWorkControlTypeEnum BASELINE = new IfcWorkControlTypeEnum("BASELINE");
        public static readonly IfcWorkControlTypeEnum PLANNED = new IfcWorkControlTypeEnum("PLANNED");
        public static readonly IfcWorkControlTypeEnum USERDEFINED = new IfcWorkControlTypeEnum("USERDEFINED");
        public static readonly IfcWorkControlTypeEnum NOTDEFINED = new IfcWorkControlTypeEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
