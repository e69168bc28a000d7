// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcElectricCurrentEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcElectricCurrentEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcElectricCurrentEnum(string name) { ename = name; }

        public static readonly IfcElectricCurrentEnum ALTERNATING = new IfcElectricCurrentEnum("ALTERNATING");
        public static readonly IfcElectricCurrentEnum DIRECT = new IfcElectricCurrentEnum("DIRECT");
        public static readonly IfcElectricCurrentEnum NOTDEFINED = new IfcElectricCurrentEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
