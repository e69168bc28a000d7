// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcCableSegmentTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcCableSegmentTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcCableSegmentTypeEnum(string name) { ename = name; }

        public static readonly IfcCableSegmentTypeEnum CABLESEGMENT = new IfcCableSegmentTypeEnum("CABLESEGMENT");
        public static readonly IfcCableSegmentTypeEnum CONDUCTORSEGMENT = new IfcCableSegmentTypeEnum("CONDUCTORSEGMENT");
        public static readonly IfcCableSegmentTypeEnum USERDEFINED = new IfcCableSegmentTypeEnum("USERDEFINED");
        public static readonly IfcCableSegmentTypeEnum NOTDEFINED = new IfcCableSegmentTypeEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
