// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcProjectOrderTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcProjectOrderTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcProjectOrderTypeEnum(string name) { ename = name; }

        public static readonly IfcProjectOrderTypeEnum CHANGEORDER = new IfcProjectOrderTypeEnum("CHANGEORDER");
        public static readonly IfcProjectOrderTypeEnum MAINTENANCEWORKORDER = new IfcProjectOrderTypeEnum("MAINTENANCEWORKORDER");
        public static readonly IfcProjectOrderTypeEnum MOVEORDER = new IfcProjectOrderTypeEnum("MOVEORDER");
        public static readonly IfcProjectOrderTypeEnum PURCHASEORDER = new IfcProjectOrderTypeEnum("PURCHASEORDER");
        public static readonly IfcProjectOrderTypeEnum WORKORDER = new IfcProjectOrderTypeEnum("WORKORDER");
        public static readonly IfcProjectOrderTypeEnum USERDEFINED = new IfcProjectOrderTypeEnum("USERDEFINED");
        public static readonly IfcProjectOrderTypeEnum NOTDEFINED = new IfcProjectOrderTypeEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
