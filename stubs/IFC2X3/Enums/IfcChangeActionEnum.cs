// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcChangeActionEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcChangeActionEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcChangeActionEnum(string name) { ename = name; }

        public static readonly IfcChangeActionEnum NOCHANGE = new IfcChangeActionEnum("NOCHANGE");
        public static readonly IfcChangeActionEnum MODIFIED = new IfcChangeActionEnum("MODIFIED");
        public static readonly IfcChangeActionEnum ADDED = new IfcChangeActionEnum("ADDED");
        public static readonly IfcChangeActionEnum DELETED = new IfcChangeActionEnum("DELETED");
        public static readonly IfcChangeActionEnum MODIFIEDADDED = new IfcChangeActionEnum("MODIFIEDADDED");
        public static readonly IfcChangeActionEnum MODIFIEDDELETED = new IfcChangeActionEnum("MODIFIEDDELETED");

        public override string ToString() { return ename; }
    }
}
