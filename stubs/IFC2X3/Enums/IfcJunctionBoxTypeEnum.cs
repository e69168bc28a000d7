// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcJunctionBoxTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcJunctionBoxTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcJunctionBoxTypeEnum(string name) { ename = name; }

        public static readonly IfcJunctionBoxTypeEnum USERDEFINED = new IfcJunctionBoxTypeEnum("USERDEFINED");
        public static readonly IfcJunctionBoxTypeEnum NOTDEFINED = new IfcJunctionBoxTypeEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
