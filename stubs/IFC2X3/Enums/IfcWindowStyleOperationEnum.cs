// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcWindowStyleOperationEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcWindowStyleOperationEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcWindowStyleOperationEnum(string name) { ename = name; }

        public static readonly IfcWindowStyleOperationEnum SINGLE_PANEL = new IfcWindowStyleOperationEnum("SINGLE_PANEL");
        public static readonly IfcWindowStyleOperationEnum DOUBLE_PANEL_VERTICAL = new IfcWindowStyleOperationEnum("DOUBLE_PANEL_VERTICAL");
        public static readonly IfcWindowStyleOperationEnum DOUBLE_PANEL_HORIZONTAL = new IfcWindowStyleOperationEnum("DOUBLE_PANEL_HORIZONTAL");
        public static readonly IfcWindowStyleOperationEnum TRIPLE_PANEL_VERTICAL = new IfcWindowStyleOperationEnum("TRIPLE_PANEL_VERTICAL");
        public static readonly IfcWindowStyleOperationEnum TRIPLE_PANEL_BOTTOM = new IfcWindowStyleOperationEnum("TRIPLE_PANEL_BOTTOM");
        public static readonly IfcWindowStyleOperationEnum TRIPLE_PANEL_TOP = new IfcWindowStyleOperationEnum("TRIPLE_PANEL_TOP");
        public static readonly IfcWindowStyleOperationEnum TRIPLE_PANEL_LEFT = new IfcWindowStyleOperationEnum("TRIPLE_PANEL_LEFT");
        public static readonly IfcWindowStyleOperationEnum TRIPLE_PANEL_RIGHT = new IfcWindowStyleOperationEnum("TRIPLE_PANEL_RIGHT");
        public static readonly IfcWindowStyleOperationEnum TRIPLE_PANEL_HORIZONTAL = new IfcWindowStyleOperationEnum("TRIPLE_PANEL_HORIZONTAL");
        public static readonly IfcWindowStyleOperationEnum USERDEFINED = new IfcWindowStyleOperationEnum("USERDEFINED");
        public static readonly IfcWindowStyleOperationEnum NOTDEFINED = new IfcWindowStyleOperationEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
