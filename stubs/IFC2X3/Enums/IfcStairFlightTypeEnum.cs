// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcStairFlightTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcStairFlightTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcStairFlightTypeEnum(string name) { ename = name; }

        public static readonly IfcStairFlightTypeEnum STRAIGHT = new IfcStairFlightTypeEnum("STRAIGHT");
        public static readonly IfcStairFlightTypeEnum WINDER = new IfcStairFlightTypeEnum("WINDER");
        public static readonly IfcStairFlightTypeEnum SPIRAL = new IfcStairFlightTypeEnum("SPIRAL");
        public static readonly IfcStairFlightTypeEnum CURVED = new IfcStairFlightTypeEnum("CURVED");
        public static readonly IfcStairFlightTypeEnum FREEFORM = new IfcStairFlightTypeEnum("FREEFORM");
        public static readonly IfcStairFlightTypeEnum USERDEFINED = new IfcStairFlightTypeEnum("USERDEFINED");
        public static readonly IfcStairFlightTypeEnum NOTDEFINED = new IfcStairFlightTypeEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
