// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcRailingTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcRailingTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcRailingTypeEnum(string name) { ename = name; }

        public static readonly IfcRailingTypeEnum HANDRAIL = new IfcRailingTypeEnum("HANDRAIL");
        public static readonly IfcRailingTypeEnum GUARDRAIL = new IfcRailingTypeEnum("GUARDRAIL");
        public static readonly IfcRailingTypeEnum BALUSTRADE = new IfcRailingTypeEnum("BALUSTRADE");
        public static readonly IfcRailingTypeEnum USERDEFINED = new IfcRailingTypeEnum("USERDEFINED");
        public static readonly IfcRailingTypeEnum NOTDEFINED = new IfcRailingTypeEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
