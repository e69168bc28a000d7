// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcServiceLifeFactorTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcServiceLifeFactorTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcServiceLifeFactorTypeEnum(string name) { ename = name; }

        public static readonly IfcServiceLifeFactorTypeEnum A_QUALITYOFCOMPONENTS = new IfcServiceLifeFactorTypeEnum("A_QUALITYOFCOMPONENTS");
        public static readonly IfcServiceLifeFactorTypeEnum B_DESIGNLEVEL = new IfcServiceLifeFactorTypeEnum("B_DESIGNLEVEL");
        public static readonly IfcServiceLifeFactorTypeEnum C_WORKEXECUTIONLEVEL = new IfcServiceLifeFactorTypeEnum("C_WORKEXECUTIONLEVEL");
        public static readonly IfcServiceLifeFactorTypeEnum D_INDOORENVIRONMENT = new IfcServiceLifeFactorTypeEnum("D_INDOORENVIRONMENT");
        public static readonly IfcServiceLifeFactorTypeEnum E_OUTDOORENVIRONMENT = new IfcServiceLifeFactorTypeEnum("E_OUTDOORENVIRONMENT");
        public static readonly IfcServiceLifeFactorTypeEnum F_INUSECONDITIONS = new IfcServiceLifeFactorTypeEnum("F_INUSECONDITIONS");
        public static readonly IfcServiceLifeFactorTypeEnum G_MAINTENANCELEVEL = new IfcServiceLifeFactorTypeEnum("G_MAINTENANCELEVEL");
        public static readonly IfcServiceLifeFactorTypeEnum USERDEFINED = new IfcServiceLifeFactorTypeEnum("USERDEFINED");
        public static readonly IfcServiceLifeFactorTypeEnum NOTDEFINED = new IfcServiceLifeFactorTypeEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
