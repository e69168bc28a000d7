// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcGasTerminalTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcGasTerminalTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcGasTerminalTypeEnum(string name) { ename = name; }

        public static readonly IfcGasTerminalTypeEnum GASAPPLIANCE = new IfcGasTerminalTypeEnum("GASAPPLIANCE");
        public static readonly IfcGasTerminalTypeEnum GASBOOSTER = new IfcGasTerminalTypeEnum("GASBOOSTER");
        public static readonly IfcGasTerminalTypeEnum GASBURNER = new IfcGasTerminalTypeEnum("GASBURNER");
        public static readonly IfcGasTerminalTypeEnum USERDEFINED = new IfcGasTerminalTypeEnum("USERDEFINED");
        public static readonly IfcGasTerminalTypeEnum NOTDEFINED = new IfcGasTerminalTypeEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
