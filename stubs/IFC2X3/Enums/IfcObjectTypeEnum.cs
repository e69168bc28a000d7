// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcObjectTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcObjectTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcObjectTypeEnum(string name) { ename = name; }

        public static readonly IfcObjectTypeEnum PRODUCT = new IfcObjectTypeEnum("PRODUCT");
        public static readonly IfcObjectTypeEnum PROCESS = new IfcObjectTypeEnum("PROCESS");
        public static readonly IfcObjectTypeEnum CONTROL = new IfcObjectTypeEnum("CONTROL");
        public static readonly IfcObjectTypeEnum RESOURCE = new IfcObjectTypeEnum("RESOURCE");
        public static readonly IfcObjectTypeEnum ACTOR = new IfcObjectTypeEnum("ACTOR");
        public static readonly IfcObjectTypeEnum GROUP = new IfcObjectTypeEnum("GROUP");
        public static readonly IfcObjectTypeEnum PROJECT = new IfcObjectTypeEnum("PROJECT");
        public static readonly IfcObjectTypeEnum NOTDEFINED = new IfcObjectTypeEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
