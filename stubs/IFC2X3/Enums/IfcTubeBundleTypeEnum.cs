// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcTubeBundleTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcTubeBundleTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcTubeBundleTypeEnum(string name) { ename = name; }

        public static readonly IfcTubeBundleTypeEnum FINNED = new IfcTubeBundleTypeEnum("FINNED");
        public static readonly IfcTubeBundleTypeEnum USERDEFINED = new IfcTubeBundleTypeEnum("USERDEFINED");
        public static readonly IfcTubeBundleTypeEnum NOTDEFINED = new IfcTubeBundleTypeEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
