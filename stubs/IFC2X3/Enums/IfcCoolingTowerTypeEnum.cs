// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcCoolingTowerTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcCoolingTowerTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcCoolingTowerTypeEnum(string name) { ename = name; }

        public static readonly IfcCoolingTowerTypeEnum NATURALDRAFT = new IfcCoolingTowerTypeEnum("NATURALDRAFT");
        public static readonly IfcCoolingTowerTypeEnum MECHANICALINDUCEDDRAFT = new IfcCoolingTowerTypeEnum("MECHANICALINDUCEDDRAFT");
        public static readonly IfcCoolingTowerTypeEnum MECHANICALFORCEDDRAFT = new IfcCoolingTowerTypeEnum("MECHANICALFORCEDDRAFT");
        public static readonly IfcCoolingTowerTypeEnum USERDEFINED = new IfcCoolingTowerTypeEnum("USERDEFINED");
        public static readonly IfcCoolingTowerTypeEnum NOTDEFINED = new IfcCoolingTowerTypeEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
