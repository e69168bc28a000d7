// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcRampTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcRampTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcRampTypeEnum(string name) { ename = name; }

        public static readonly IfcRampTypeEnum STRAIGHT_RUN_RAMP = new IfcRampTypeEnum("STRAIGHT_RUN_RAMP");
        public static readonly IfcRampTypeEnum TWO_STRAIGHT_RUN_RAMP = new IfcRampTypeEnum("TWO_STRAIGHT_RUN_RAMP");
        public static readonly IfcRampTypeEnum QUARTER_TURN_RAMP = new IfcRampTypeEnum("QUARTER_TURN_RAMP");
        public static readonly IfcRampTypeEnum TWO_QUARTER_TURN_RAMP = new IfcRampTypeEnum("TWO_QUARTER_TURN_RAMP");
        public static readonly IfcRampTypeEnum HALF_TURN_RAMP = new IfcRampTypeEnum("HALF_TURN_RAMP");
        public static readonly IfcRampTypeEnum SPIRAL_RAMP = new IfcRampTypeEnum("SPIRAL_RAMP");
        public static readonly IfcRampTypeEnum USERDEFINED = new IfcRampTypeEnum("USERDEFINED");
        public static readonly IfcRampTypeEnum NOTDEFINED = new IfcRampTypeEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
