// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcStairTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcStairTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcStairTypeEnum(string name) { ename = name; }

        public static readonly IfcStairTypeEnum STRAIGHT_RUN_STAIR = new IfcStairTypeEnum("STRAIGHT_RUN_STAIR");
        public static readonly IfcStairTypeEnum TWO_STRAIGHT_RUN_STAIR = new IfcStairTypeEnum("TWO_STRAIGHT_RUN_STAIR");
        public static readonly IfcStairTypeEnum QUARTER_WINDING_STAIR = new IfcStairTypeEnum("QUARTER_WINDING_STAIR");
        public static readonly IfcStairTypeEnum QUARTER_TURN_STAIR = new IfcStairTypeEnum("QUARTER_TURN_STAIR");
        public static readonly IfcStairTypeEnum HALF_WINDING_STAIR = new IfcStairTypeEnum("HALF_WINDING_STAIR");
        public static readonly IfcStairTypeEnum HALF_TURN_STAIR = new IfcStairTypeEnum("HALF_TURN_STAIR");
        public static readonly IfcStairTypeEnum TWO_QUARTER_WINDING_STAIR = new IfcStairTypeEnum("TWO_QUARTER_WINDING_STAIR");
        public static readonly IfcStairTypeEnum TWO_QUARTER_TURN_STAIR = new IfcStairTypeEnum("TWO_QUARTER_TURN_STAIR");
        public static readonly IfcStairTypeEnum THREE_QUARTER_WINDING_STAIR = new IfcStairTypeEnum("THREE_QUARTER_WINDING_STAIR");
        public static readonly IfcStairTypeEnum THREE_QUARTER_TURN_STAIR = new IfcStairTypeEnum("THREE_QUARTER_TURN_STAIR");
        public static readonly IfcStairTypeEnum SPIRAL_STAIR = new IfcStairTypeEnum("SPIRAL_STAIR");
        public static readonly IfcStairTypeEnum DOUBLE_RETURN_STAIR = new IfcStairTypeEnum("DOUBLE_RETURN_STAIR");
        public static readonly IfcStairTypeEnum CURVED_RUN_STAIR = new IfcStairTypeEnum("CURVED_RUN_STAIR");
        public static readonly IfcStairTypeEnum TWO_CURVED_RUN_STAIR = new IfcStairTypeEnum("TWO_CURVED_RUN_STAIR");
        public static readonly IfcStairTypeEnum USERDEFINED = new IfcStairTypeEnum("USERDEFINED");
        public static readonly IfcStairTypeEnum NOTDEFINED = new IfcStairTypeEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
