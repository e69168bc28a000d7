// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcDocumentStatusEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcDocumentStatusEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcDocumentStatusEnum(string name) { ename = name; }

        public override string ToString() { return ename; }
    }
}
