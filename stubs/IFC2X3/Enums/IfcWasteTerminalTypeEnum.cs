// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcWasteTerminalTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcWasteTerminalTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcWasteTerminalTypeEnum(string name) { ename = name; }

        public static readonly IfcWasteTerminalTypeEnum FLOORTRAP = new IfcWasteTerminalTypeEnum("FLOORTRAP");
        public static readonly IfcWasteTerminalTypeEnum FLOORWASTE = new IfcWasteTerminalTypeEnum("FLOORWASTE");
        public static readonly IfcWasteTerminalTypeEnum GULLYSUMP = new IfcWasteTerminalTypeEnum("GULLYSUMP");
        public static readonly IfcWasteTerminalTypeEnum GULLYTRAP = new IfcWasteTerminalTypeEnum("GULLYTRAP");
        public static readonly IfcWasteTerminalTypeEnum GREASEINTERCEPTOR = new IfcWasteTerminalTypeEnum("GREASEINTERCEPTOR");
        public static readonly IfcWasteTerminalTypeEnum OILINTERCEPTOR = new IfcWasteTerminalTypeEnum("OILINTERCEPTOR");
        public static readonly IfcWasteTerminalTypeEnum PETROLINTERCEPTOR = new IfcWasteTerminalTypeEnum("PETROLINTERCEPTOR");
        public static readonly IfcWasteTerminalTypeEnum ROOFDRAIN = new IfcWasteTerminalTypeEnum("ROOFDRAIN");
        public static readonly IfcWasteTerminalTypeEnum WASTEDISPOSALUNIT = new IfcWasteTerminalTypeEnum("WASTEDISPOSALUNIT");
        public static readonly IfcWasteTerminalTypeEnum WASTETRAP = new IfcWasteTerminalTypeEnum("WASTETRAP");
        public static readonly IfcWasteTerminalTypeEnum USERDEFINED = new IfcWasteTerminalTypeEnum("USERDEFINED");
        public static readonly IfcWasteTerminalTypeEnum NOTDEFINED = new IfcWasteTerminalTypeEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
