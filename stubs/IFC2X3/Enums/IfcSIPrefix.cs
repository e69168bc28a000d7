// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcSIPrefix enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcSIPrefix : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcSIPrefix(string name) { ename = name; }

        public override string ToString() { return ename; }
    }
}
