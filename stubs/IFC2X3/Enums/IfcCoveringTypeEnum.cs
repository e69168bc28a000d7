// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcCoveringTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcCoveringTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcCoveringTypeEnum(string name) { ename = name; }

        public static readonly IfcCoveringTypeEnum CEILING = new IfcCoveringTypeEnum("CEILING");
        public static readonly IfcCoveringTypeEnum FLOORING = new IfcCoveringTypeEnum("FLOORING");
        public static readonly IfcCoveringTypeEnum CLADDING = new IfcCoveringTypeEnum("CLADDING");
        public static readonly IfcCoveringTypeEnum ROOFING = new IfcCoveringTypeEnum("ROOFING");
        public static readonly IfcCoveringTypeEnum INSULATION = new IfcCoveringTypeEnum("INSULATION");
        public static readonly IfcCoveringTypeEnum MEMBRANE = new IfcCoveringTypeEnum("MEMBRANE");
        public static readonly IfcCoveringTypeEnum SLEEVING = new IfcCoveringTypeEnum("SLEEVING");
        public static readonly IfcCoveringTypeEnum WRAPPING = new IfcCoveringTypeEnum("WRAPPING");
        public static readonly IfcCoveringTypeEnum USERDEFINED = new IfcCoveringTypeEnum("USERDEFINED");
        public static readonly IfcCoveringTypeEnum NOTDEFINED = new IfcCoveringTypeEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
