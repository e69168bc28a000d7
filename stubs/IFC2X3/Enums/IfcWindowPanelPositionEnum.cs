// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcWindowPanelPositionEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcWindowPanelPositionEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcWindowPanelPositionEnum(string name) { ename = name; }

        public static readonly IfcWindowPanelPositionEnum LEFT = new IfcWindowPanelPositionEnum("LEFT");
        public static readonly IfcWindowPanelPositionEnum MIDDLE = new IfcWindowPanelPositionEnum("MIDDLE");
        public static readonly IfcWindowPanelPositionEnum RIGHT = new IfcWindowPanelPositionEnum("RIGHT");
        public static readonly IfcWindowPanelPositionEnum BOTTOM = new IfcWindowPanelPositionEnum("BOTTOM");
        public static readonly IfcWindowPanelPositionEnum TOP = new IfcWindowPanelPositionEnum("TOP");
        public static readonly IfcWindowPanelPositionEnum NOTDEFINED = new IfcWindowPanelPositionEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
