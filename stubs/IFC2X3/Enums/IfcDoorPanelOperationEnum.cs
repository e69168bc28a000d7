// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcDoorPanelOperationEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcDoorPanelOperationEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcDoorPanelOperationEnum(string name) { ename = name; }

        public static readonly IfcDoorPanelOperationEnum SWINGING = new IfcDoorPanelOperationEnum("SWINGING");
        public static readonly IfcDoorPanelOperationEnum DOUBLE_ACTING = new IfcDoorPanelOperationEnum("DOUBLE_ACTING");
        public static readonly IfcDoorPanelOperationEnum SLIDING = new IfcDoorPanelOperationEnum("SLIDING");
        public static readonly IfcDoorPanelOperationEnum FOLDING = new IfcDoorPanelOperationEnum("FOLDING");
        public static readonly IfcDoorPanelOperationEnum REVOLVING = new IfcDoorPanelOperationEnum("REVOLVING");
        public static readonly IfcDoorPanelOperationEnum ROLLINGUP = new IfcDoorPanelOperationEnum("ROLLINGUP");
        public static readonly IfcDoorPanelOperationEnum USERDEFINED = new IfcDoorPanelOperationEnum("USERDEFINED");
        public static readonly IfcDoorPanelOperationEnum NOTDEFINED = new IfcDoorPanelOperationEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
