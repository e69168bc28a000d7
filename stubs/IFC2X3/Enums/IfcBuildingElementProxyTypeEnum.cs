// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcBuildingElementProxyTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcBuildingElementProxyTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcBuildingElementProxyTypeEnum(string name) { ename = name; }

        public static readonly IfcBuildingElementProxyTypeEnum USERDEFINED = new IfcBuildingElementProxyTypeEnum("USERDEFINED");
        public static readonly IfcBuildingElementProxyTypeEnum NOTDEFINED = new IfcBuildingElementProxyTypeEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
