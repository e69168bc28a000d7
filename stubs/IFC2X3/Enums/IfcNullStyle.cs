// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcNullStyle enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcNullStyle : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcNullStyle(string name) { ename = name; }

        public static readonly IfcNullStyle NULL = new IfcNullStyle("NULL");

        public override string ToString() { return ename; }
    }
}
