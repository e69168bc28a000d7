// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcDocumentStatusEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcDocumentStatusEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcDocumentStatusEnum(string name) { ename = name; }

        public static readonly IfcDocumentStatusEnum DRAFT = new IfcDocumentStatusEnum("DRAFT");
        public static readonly IfcDocumentStatusEnum FINALDRAFT = new IfcDocumentStatusEnum("FINALDRAFT");
        public static readonly IfcDocumentStatusEnum FINAL = new IfcDocumentStatusEnum("FINAL");
        public static readonly IfcDocumentStatusEnum REVISION = new IfcDocumentStatusEnum("REVISION");
        public static readonly IfcDocumentStatusEnum NOTDEFINED = new IfcDocumentStatusEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
