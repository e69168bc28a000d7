// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcStateEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcStateEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcStateEnum(string name) { ename = name; }

        public static readonly IfcStateEnum READWRITE = new IfcStateEnum("READWRITE");
        public static readonly IfcStateEnum READONLY = new IfcStateEnum("READONLY");
        public static readonly IfcStateEnum LOCKED = new IfcStateEnum("LOCKED");
        public static readonly IfcStateEnum READWRITELOCKED = new IfcStateEnum("READWRITELOCKED");
        public static readonly IfcStateEnum READONLYLOCKED = new IfcStateEnum("READONLYLOCKED");

        public override string ToString() { return ename; }
    }
}
