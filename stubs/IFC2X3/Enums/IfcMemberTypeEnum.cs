// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcMemberTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcMemberTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcMemberTypeEnum(string name) { ename = name; }

        public static readonly IfcMemberTypeEnum BRACE = new IfcMemberTypeEnum("BRACE");
        public static readonly IfcMemberTypeEnum CHORD = new IfcMemberTypeEnum("CHORD");
        public static readonly IfcMemberTypeEnum COLLAR = new IfcMemberTypeEnum("COLLAR");
        public static readonly IfcMemberTypeEnum MEMBER = new IfcMemberTypeEnum("MEMBER");
        public static readonly IfcMemberTypeEnum MULLION = new IfcMemberTypeEnum("MULLION");
        public static readonly IfcMemberTypeEnum PLATE = new IfcMemberTypeEnum("PLATE");
        public static readonly IfcMemberTypeEnum POST = new IfcMemberTypeEnum("POST");
        public static readonly IfcMemberTypeEnum PURLIN = new IfcMemberTypeEnum("PURLIN");
        public static readonly IfcMemberTypeEnum RAFTER = new IfcMemberTypeEnum("RAFTER");
        public static readonly IfcMemberTypeEnum STRINGER = new IfcMemberTypeEnum("STRINGER");
        public static readonly IfcMemberTypeEnum STRUT = new IfcMemberTypeEnum("STRUT");
        public static readonly IfcMemberTypeEnum STUD = new IfcMemberTypeEnum("STUD");
        public static readonly IfcMemberTypeEnum USERDEFINED = new IfcMemberTypeEnum("USERDEFINED");
        public static readonly IfcMemberTypeEnum NOTDEFINED = new IfcMemberTypeEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
