// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcElectricHeaterTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcElectricHeaterTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcElectricHeaterTypeEnum(string name) { ename = name; }

        public static readonly IfcElectricHeaterTypeEnum ELECTRICPOINTHEATER = new IfcElectricHeaterTypeEnum("ELECTRICPOINTHEATER");
        public static readonly IfcElectricHeaterTypeEnum ELECTRICCABLEHEATER = new IfcElectricHeaterTypeEnum("ELECTRICCABLEHEATER");
        public static readonly IfcElectricHeaterTypeEnum ELECTRICMATHEATER = new IfcElectricHeaterTypeEnum("ELECTRICMATHEATER");
        public static readonly IfcElectricHeaterTypeEnum USERDEFINED = new IfcElectricHeaterTypeEnum("USERDEFINED");
        public static readonly IfcElectricHeaterTypeEnum NOTDEFINED = new IfcElectricHeaterTypeEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
