// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcOccupantTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcOccupantTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcOccupantTypeEnum(string name) { ename = name; }

        public static readonly IfcOccupantTypeEnum ASSIGNEE = new IfcOccupantTypeEnum("ASSIGNEE");
        public static readonly IfcOccupantTypeEnum ASSIGNOR = new IfcOccupantTypeEnum("ASSIGNOR");
        public static readonly IfcOccupantTypeEnum LESSEE = new IfcOccupantTypeEnum("LESSEE");
        public static readonly IfcOccupantTypeEnum LESSOR = new IfcOccupantTypeEnum("LESSOR");
        public static readonly IfcOccupantTypeEnum LETTINGAGENT = new IfcOccupantTypeEnum("LETTINGAGENT");
        public static readonly IfcOccupantTypeEnum OWNER = new IfcOccupantTypeEnum("OWNER");
        public static readonly IfcOccupantTypeEnum TENANT = new IfcOccupantTypeEnum("TENANT");
        public static readonly IfcOccupantTypeEnum USERDEFINED = new IfcOccupantTypeEnum("USERDEFINED");
        public static readonly IfcOccupantTypeEnum NOTDEFINED = new IfcOccupantTypeEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
