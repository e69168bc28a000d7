// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcDocumentConfidentialityEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcDocumentConfidentialityEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcDocumentConfidentialityEnum(string name) { ename = name; }

        public static readonly IfcDocumentConfidentialityEnum PUBLIC = new IfcDocumentConfidentialityEnum("PUBLIC");
        public static readonly IfcDocumentConfidentialityEnum RESTRICTED = new IfcDocumentConfidentialityEnum("RESTRICTED");
        public static readonly IfcDocumentConfidentialityEnum CONFIDENTIAL = new IfcDocumentConfidentialityEnum("CONFIDENTIAL");
        public static readonly IfcDocumentConfidentialityEnum PERSONAL = new IfcDocumentConfidentialityEnum("PERSONAL");
        public static readonly IfcDocumentConfidentialityEnum USERDEFINED = new IfcDocumentConfidentialityEnum("USERDEFINED");
        public static readonly IfcDocumentConfidentialityEnum NOTDEFINED = new IfcDocumentConfidentialityEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
