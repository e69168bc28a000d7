// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcInternalOrExternalEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcInternalOrExternalEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcInternalOrExternalEnum(string name) { ename = name; }

        public static readonly IfcInternalOrExternalEnum INTERNAL = new IfcInternalOrExternalEnum("INTERNAL");
        public static readonly IfcInternalOrExternalEnum EXTERNAL = new IfcInternalOrExternalEnum("EXTERNAL");
        public static readonly IfcInternalOrExternalEnum NOTDEFINED = new IfcInternalOrExternalEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
