// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcDoorStyleOperationEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcDoorStyleOperationEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcDoorStyleOperationEnum(string name) { ename = name; }

        public static readonly IfcDoorStyleOperationEnum SINGLE_SWING_LEFT = new IfcDoorStyleOperationEnum("SINGLE_SWING_LEFT");
        public static readonly IfcDoorStyleOperationEnum SINGLE_SWING_RIGHT = new IfcDoorStyleOperationEnum("SINGLE_SWING_RIGHT");
        public static readonly IfcDoorStyleOperationEnum DOUBLE_DOOR_SINGLE_SWING = new IfcDoorStyleOperationEnum("DOUBLE_DOOR_SINGLE_SWING");
        public static readonly IfcDoorStyleOperationEnum DOUBLE_DOOR_SINGLE_SWING_OPPOSITE_LEFT = new IfcDoorStyleOperationEnum("DOUBLE_DOOR_SINGLE_SWING_OPPOSITE_LEFT");
        public static readonly IfcDoorStyleOperationEnum DOUBLE_DOOR_SINGLE_SWING_OPPOSITE_RIGHT = new IfcDoorStyleOperationEnum("DOUBLE_DOOR_SINGLE_SWING_OPPOSITE_RIGHT");
        public static readonly IfcDoorStyleOperationEnum DOUBLE_SWING_LEFT = new IfcDoorStyleOperationEnum("DOUBLE_SWING_LEFT");
        public static readonly IfcDoorStyleOperationEnum DOUBLE_SWING_RIGHT = new IfcDoorStyleOperationEnum("DOUBLE_SWING_RIGHT");
        public static readonly IfcDoorStyleOperationEnum DOUBLE_DOOR_DOUBLE_SWING = new IfcDoorStyleOperationEnum("DOUBLE_DOOR_DOUBLE_SWING");
        public static readonly IfcDoorStyleOperationEnum SLIDING_TO_LEFT = new IfcDoorStyleOperationEnum("SLIDING_TO_LEFT");
        public static readonly IfcDoorStyleOperationEnum SLIDING_TO_RIGHT = new IfcDoorStyleOperationEnum("SLIDING_TO_RIGHT");
        public static readonly IfcDoorStyleOperationEnum DOUBLE_DOOR_SLIDING = new IfcDoorStyleOperationEnum("DOUBLE_DOOR_SLIDING");
        public static readonly IfcDoorStyleOperationEnum FOLDING_TO_LEFT = new IfcDoorStyleOperationEnum("FOLDING_TO_LEFT");
        public static readonly IfcDoorStyleOperationEnum FOLDING_TO_RIGHT = new IfcDoorStyleOperationEnum("FOLDING_TO_RIGHT");
        public static readonly IfcDoorStyleOperationEnum DOUBLE_DOOR_FOLDING = new IfcDoorStyleOperationEnum("DOUBLE_DOOR_FOLDING");
        public static readonly IfcDoorStyleOperationEnum REVOLVING = new IfcDoorStyleOperationEnum("REVOLVING");
        public static readonly IfcDoorStyleOperationEnum ROLLINGUP = new IfcDoorStyleOperationEnum("ROLLINGUP");
        public static readonly IfcDoorStyleOperationEnum USERDEFINED = new IfcDoorStyleOperationEnum("USERDEFINED");
        public static readonly IfcDoorStyleOperationEnum NOTDEFINED = new IfcDoorStyleOperationEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
