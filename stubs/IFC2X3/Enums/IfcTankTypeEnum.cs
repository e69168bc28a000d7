// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcTankTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcTankTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcTankTypeEnum(string name) { ename = name; }

        public static readonly IfcTankTypeEnum PREFORMED = new IfcTankTypeEnum("PREFORMED");
        public static readonly IfcTankTypeEnum SECTIONAL = new IfcTankTypeEnum("SECTIONAL");
        public static readonly IfcTankTypeEnum EXPANSION = new IfcTankTypeEnum("EXPANSION");
        public static readonly IfcTankTypeEnum PRESSUREVESSEL = new IfcTankTypeEnum("PRESSUREVESSEL");
        public static readonly IfcTankTypeEnum USERDEFINED = new IfcTankTypeEnum("USERDEFINED");
        public static readonly IfcTankTypeEnum NOTDEFINED = new IfcTankTypeEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
