// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcDoorPanelPositionEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcDoorPanelPositionEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcDoorPanelPositionEnum(string name) { ename = name; }

        public static readonly IfcDoorPanelPositionEnum LEFT = new IfcDoorPanelPositionEnum("LEFT");
        public static readonly IfcDoorPanelPositionEnum MIDDLE = new IfcDoorPanelPositionEnum("MIDDLE");
        public static readonly IfcDoorPanelPositionEnum RIGHT = new IfcDoorPanelPositionEnum("RIGHT");
        public static readonly IfcDoorPanelPositionEnum NOTDEFINED = new IfcDoorPanelPositionEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
