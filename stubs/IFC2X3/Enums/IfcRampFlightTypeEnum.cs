// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcRampFlightTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcRampFlightTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcRampFlightTypeEnum(string name) { ename = name; }

        public static readonly IfcRampFlightTypeEnum STRAIGHT = new IfcRampFlightTypeEnum("STRAIGHT");
        public static readonly IfcRampFlightTypeEnum SPIRAL = new IfcRampFlightTypeEnum("SPIRAL");
        public static readonly IfcRampFlightTypeEnum USERDEFINED = new IfcRampFlightTypeEnum("USERDEFINED");
        public static readonly IfcRampFlightTypeEnum NOTDEFINED = new IfcRampFlightTypeEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
