// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcElectricGeneratorTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcElectricGeneratorTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcElectricGeneratorTypeEnum(string name) { ename = name; }

        public static readonly IfcElectricGeneratorTypeEnum USERDEFINED = new IfcElectricGeneratorTypeEnum("USERDEFINED");
        public static readonly IfcElectricGeneratorTypeEnum NOTDEFINED = new IfcElectricGeneratorTypeEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
