// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcLoadGroupTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcLoadGroupTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcLoadGroupTypeEnum(string name) { ename = name; }

        public static readonly IfcLoadGroupTypeEnum LOAD_GROUP = new IfcLoadGroupTypeEnum("LOAD_GROUP");
        public static readonly IfcLoadGroupTypeEnum LOAD_CASE = new IfcLoadGroupTypeEnum("LOAD_CASE");
        public static readonly IfcLoadGroupTypeEnum LOAD_COMBINATION_GROUP = new IfcLoadGroupTypeEnum("LOAD_COMBINATION_GROUP");
        public static readonly IfcLoadGroupTypeEnum LOAD_COMBINATION = new IfcLoadGroupTypeEnum("LOAD_COMBINATION");
        public static readonly IfcLoadGroupTypeEnum USERDEFINED = new IfcLoadGroupTypeEnum("USERDEFINED");
        public static readonly IfcLoadGroupTypeEnum NOTDEFINED = new IfcLoadGroupTypeEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
