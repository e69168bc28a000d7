// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcDataOriginEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcDataOriginEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcDataOriginEnum(string name) { ename = name; }

        public static readonly IfcDataOriginEnum MEASURED = new IfcDataOriginEnum("MEASURED");
        public static readonly IfcDataOriginEnum PREDICTED = new IfcDataOriginEnum("PREDICTED");
        public static readonly IfcDataOriginEnum SIMULATED = new IfcDataOriginEnum("SIMULATED");
        public static readonly IfcDataOriginEnum USERDEFINED = new IfcDataOriginEnum("USERDEFINED");
        public static readonly IfcDataOriginEnum NOTDEFINED = new IfcDataOriginEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
