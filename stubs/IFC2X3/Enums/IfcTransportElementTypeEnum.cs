// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcTransportElementTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcTransportElementTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcTransportElementTypeEnum(string name) { ename = name; }

        public static readonly IfcTransportElementTypeEnum ELEVATOR = new IfcTransportElementTypeEnum("ELEVATOR");
        public static readonly IfcTransportElementTypeEnum ESCALATOR = new IfcTransportElementTypeEnum("ESCALATOR");
        public static readonly IfcTransportElementTypeEnum MOVINGWALKWAY = new IfcTransportElementTypeEnum("MOVINGWALKWAY");
        public static readonly IfcTransportElementTypeEnum USERDEFINED = new IfcTransportElementTypeEnum("USERDEFINED");
        public static readonly IfcTransportElementTypeEnum NOTDEFINED = new IfcTransportElementTypeEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
