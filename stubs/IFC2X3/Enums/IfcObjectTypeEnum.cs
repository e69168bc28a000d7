// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcObjectTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcObjectTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcObjectTypeEnum(string name) { ename = name; }

        public override string ToString() { return ename; }
    }
}
