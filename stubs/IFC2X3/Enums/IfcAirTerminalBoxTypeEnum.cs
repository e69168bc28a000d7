// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcAirTerminalBoxTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcAirTerminalBoxTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcAirTerminalBoxTypeEnum(string name) { ename = name; }

        public static readonly IfcAirTerminalBoxTypeEnum CONSTANTFLOW = new IfcAirTerminalBoxTypeEnum("CONSTANTFLOW");
        public static readonly IfcAirTerminalBoxTypeEnum VARIABLEFLOWPRESSUREDEPENDANT = new IfcAirTerminalBoxTypeEnum("VARIABLEFLOWPRESSUREDEPENDANT");
        public static readonly IfcAirTerminalBoxTypeEnum VARIABLEFLOWPRESSUREINDEPENDANT = new IfcAirTerminalBoxTypeEnum("VARIABLEFLOWPRESSUREINDEPENDANT");
        public static readonly IfcAirTerminalBoxTypeEnum USERDEFINED = new IfcAirTerminalBoxTypeEnum("USERDEFINED");
        public static readonly IfcAirTerminalBoxTypeEnum NOTDEFINED = new IfcAirTerminalBoxTypeEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
