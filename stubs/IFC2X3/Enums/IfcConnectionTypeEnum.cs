// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcConnectionTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcConnectionTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcConnectionTypeEnum(string name) { ename = name; }

        public override string ToString() { return ename; }
    }
}
