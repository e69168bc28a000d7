// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcSpaceTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcSpaceTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcSpaceTypeEnum(string name) { ename = name; }

        public static readonly IfcSpaceTypeEnum USERDEFINED = new IfcSpaceTypeEnum("USERDEFINED");
        public static readonly IfcSpaceTypeEnum NOTDEFINED = new IfcSpaceTypeEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
