// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcReflectanceMethodEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcReflectanceMethodEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcReflectanceMethodEnum(string name) { ename = name; }

        public override string ToString() { return ename; }
    }
}
