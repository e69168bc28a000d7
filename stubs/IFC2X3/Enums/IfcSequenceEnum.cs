// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcSequenceEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcSequenceEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcSequenceEnum(string name) { ename = name; }

        public override string ToString() { return ename; }
    }
}
