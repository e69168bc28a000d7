// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcBoilerTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcBoilerTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcBoilerTypeEnum(string name) { ename = name; }

        public static readonly IfcBoilerTypeEnum WATER = new IfcBoilerTypeEnum("WATER");
        public static readonly IfcBoilerTypeEnum STEAM = new IfcBoilerTypeEnum("STEAM");
        public static readonly IfcBoilerTypeEnum USERDEFINED = new IfcBoilerTypeEnum("USERDEFINED");
        public static readonly IfcBoilerTypeEnum NOTDEFINED = new IfcBoilerTypeEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
