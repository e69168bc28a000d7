// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcSIUnitName enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcSIUnitName : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcSIUnitName(string name) { ename = name; }

        public override string ToString() { return ename; }
    }
}
