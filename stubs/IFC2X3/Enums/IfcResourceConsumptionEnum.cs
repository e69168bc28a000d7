// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcResourceConsumptionEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcResourceConsumptionEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcResourceConsumptionEnum(string name) { ename = name; }

        public static readonly IfcResourceConsumptionEnum CONSUMED = new IfcResourceConsumptionEnum("CONSUMED");
        public static readonly IfcResourceConsumptionEnum PARTIALLYCONSUMED = new IfcResourceConsumptionEnum("PARTIALLYCONSUMED");
        public static readonly IfcResourceConsumptionEnum NOTCONSUMED = new IfcResourceConsumptionEnum("NOTCONSUMED");
        public static readonly IfcResourceConsumptionEnum OCCUPIED = new IfcResourceConsumptionEnum("OCCUPIED");
        public static readonly IfcResourceConsumptionEnum PARTIALLYOCCUPIED = new IfcResourceConsumptionEnum("PARTIALLYOCCUPIED");
        public static readonly IfcResourceConsumptionEnum NOTOCCUPIED = new IfcResourceConsumptionEnum("NOTOCCUPIED");
        public static readonly IfcResourceConsumptionEnum USERDEFINED = new IfcResourceConsumptionEnum("USERDEFINED");
        public static readonly IfcResourceConsumptionEnum NOTDEFINED = new IfcResourceConsumptionEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
