// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcDuctSegmentTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcDuctSegmentTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcDuctSegmentTypeEnum(string name) { ename = name; }

        public static readonly IfcDuctSegmentTypeEnum RIGIDSEGMENT = new IfcDuctSegmentTypeEnum("RIGIDSEGMENT");
        public static readonly IfcDuctSegmentTypeEnum FLEXIBLESEGMENT = new IfcDuctSegmentTypeEnum("FLEXIBLESEGMENT");
        public static readonly IfcDuctSegmentTypeEnum USERDEFINED = new IfcDuctSegmentTypeEnum("USERDEFINED");
        public static readonly IfcDuctSegmentTypeEnum NOTDEFINED = new IfcDuctSegmentTypeEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
