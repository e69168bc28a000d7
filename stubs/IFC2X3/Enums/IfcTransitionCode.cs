// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcTransitionCode enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcTransitionCode : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcTransitionCode(string name) { ename = name; }

        public override string ToString() { return ename; }
    }
}
