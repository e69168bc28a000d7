// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcSectionTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcSectionTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcSectionTypeEnum(string name) { ename = name; }

        public static readonly IfcSectionTypeEnum UNIFORM = new IfcSectionTypeEnum("UNIFORM");
        public static readonly IfcSectionTypeEnum TAPERED = new IfcSectionTypeEnum("TAPERED");

        public override string ToString() { return ename; }
    }
}
