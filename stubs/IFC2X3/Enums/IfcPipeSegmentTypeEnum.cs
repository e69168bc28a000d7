// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcPipeSegmentTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcPipeSegmentTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcPipeSegmentTypeEnum(string name) { ename = name; }

        public static readonly IfcPipeSegmentTypeEnum FLEXIBLESEGMENT = new IfcPipeSegmentTypeEnum("FLEXIBLESEGMENT");
        public static readonly IfcPipeSegmentTypeEnum RIGIDSEGMENT = new IfcPipeSegmentTypeEnum("RIGIDSEGMENT");
        public static readonly IfcPipeSegmentTypeEnum GUTTER = new IfcPipeSegmentTypeEnum("GUTTER");
        public static readonly IfcPipeSegmentTypeEnum SPOOL = new IfcPipeSegmentTypeEnum("SPOOL");
        public static readonly IfcPipeSegmentTypeEnum USERDEFINED = new IfcPipeSegmentTypeEnum("USERDEFINED");
        public static readonly IfcPipeSegmentTypeEnum NOTDEFINED = new IfcPipeSegmentTypeEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
