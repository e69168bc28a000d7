// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcRoleEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcRoleEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcRoleEnum(string name) { ename = name; }

        public override string ToString() { return ename; }
    }
}
