// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcCableCarrierSegmentTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcCableCarrierSegmentTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcCableCarrierSegmentTypeEnum(string name) { ename = name; }

        public static readonly IfcCableCarrierSegmentTypeEnum CABLELADDERSEGMENT = new IfcCableCarrierSegmentTypeEnum("CABLELADDERSEGMENT");
        public static readonly IfcCableCarrierSegmentTypeEnum CABLETRAYSEGMENT = new IfcCableCarrierSegmentTypeEnum("CABLETRAYSEGMENT");
        public static readonly IfcCableCarrierSegmentTypeEnum CABLETRUNKINGSEGMENT = new IfcCableCarrierSegmentTypeEnum("CABLETRUNKINGSEGMENT");
        public static readonly IfcCableCarrierSegmentTypeEnum CONDUITSEGMENT = new IfcCableCarrierSegmentTypeEnum("CONDUITSEGMENT");
        public static readonly IfcCableCarrierSegmentTypeEnum USERDEFINED = new IfcCableCarrierSegmentTypeEnum("USERDEFINED");
        public static readonly IfcCableCarrierSegmentTypeEnum NOTDEFINED = new IfcCableCarrierSegmentTypeEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
