// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcProjectOrderRecordTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcProjectOrderRecordTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcProjectOrderRecordTypeEnum(string name) { ename = name; }

        public static readonly IfcProjectOrderRecordTypeEnum CHANGE = new IfcProjectOrderRecordTypeEnum("CHANGE");
        public static readonly IfcProjectOrderRecordTypeEnum MAINTENANCE = new IfcProjectOrderRecordTypeEnum("MAINTENANCE");
        public static readonly IfcProjectOrderRecordTypeEnum MOVE = new IfcProjectOrderRecordTypeEnum("MOVE");
        public static readonly IfcProjectOrderRecordTypeEnum PURCHASE = new IfcProjectOrderRecordTypeEnum("PURCHASE");
        public static readonly IfcProjectOrderRecordTypeEnum WORK = new IfcProjectOrderRecordTypeEnum("WORK");
        public static readonly IfcProjectOrderRecordTypeEnum USERDEFINED = new IfcProjectOrderRecordTypeEnum("USERDEFINED");
        public static readonly IfcProjectOrderRecordTypeEnum NOTDEFINED = new IfcProjectOrderRecordTypeEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
