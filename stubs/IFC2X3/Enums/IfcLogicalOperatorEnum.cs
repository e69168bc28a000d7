// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcLogicalOperatorEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcLogicalOperatorEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcLogicalOperatorEnum(string name) { ename = name; }

        public static readonly IfcLogicalOperatorEnum LOGICALAND = new IfcLogicalOperatorEnum("LOGICALAND");
        public static readonly IfcLogicalOperatorEnum LOGICALOR = new IfcLogicalOperatorEnum("LOGICALOR");

        public override string ToString() { return ename; }
    }
}
