// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcPhysicalOrVirtualEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcPhysicalOrVirtualEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcPhysicalOrVirtualEnum(string name) { ename = name; }

        public static readonly IfcPhysicalOrVirtualEnum PHYSICAL = new IfcPhysicalOrVirtualEnum("PHYSICAL");
        public static readonly IfcPhysicalOrVirtualEnum VIRTUAL = new IfcPhysicalOrVirtualEnum("VIRTUAL");
        public static readonly IfcPhysicalOrVirtualEnum NOTDEFINED = new IfcPhysicalOrVirtualEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
