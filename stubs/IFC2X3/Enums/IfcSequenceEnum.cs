// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcSequenceEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcSequenceEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcSequenceEnum(string name) { ename = name; }

        public static readonly IfcSequenceEnum START_START = new IfcSequenceEnum("START_START");
        public static readonly IfcSequenceEnum START_FINISH = new IfcSequenceEnum("START_FINISH");
        public static readonly IfcSequenceEnum FINISH_START = new IfcSequenceEnum("FINISH_START");
        public static readonly IfcSequenceEnum FINISH_FINISH = new IfcSequenceEnum("FINISH_FINISH");
        public static readonly IfcSequenceEnum NOTDEFINED = new IfcSequenceEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
