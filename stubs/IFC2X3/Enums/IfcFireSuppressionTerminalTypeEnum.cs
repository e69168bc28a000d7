// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcFireSuppressionTerminalTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcFireSuppressionTerminalTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcFireSuppressionTerminalTypeEnum(string name) { ename = name; }

        public static readonly IfcFireSuppressionTerminalTypeEnum BREECHINGINLET = new IfcFireSuppressionTerminalTypeEnum("BREECHINGINLET");
        public static readonly IfcFireSuppressionTerminalTypeEnum FIREHYDRANT = new IfcFireSuppressionTerminalTypeEnum("FIREHYDRANT");
        public static readonly IfcFireSuppressionTerminalTypeEnum HOSEREEL = new IfcFireSuppressionTerminalTypeEnum("HOSEREEL");
        public static readonly IfcFireSuppressionTerminalTypeEnum SPRINKLER = new IfcFireSuppressionTerminalTypeEnum("SPRINKLER");
        public static readonly IfcFireSuppressionTerminalTypeEnum SPRINKLERDEFLECTOR = new IfcFireSuppressionTerminalTypeEnum("SPRINKLERDEFLECTOR");
        public static readonly IfcFireSuppressionTerminalTypeEnum USERDEFINED = new IfcFireSuppressionTerminalTypeEnum("USERDEFINED");
        public static readonly IfcFireSuppressionTerminalTypeEnum NOTDEFINED = new IfcFireSuppressionTerminalTypeEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
