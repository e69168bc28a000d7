// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcEvaporativeCoolerTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcEvaporativeCoolerTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcEvaporativeCoolerTypeEnum(string name) { ename = name; }

        public static readonly IfcEvaporativeCoolerTypeEnum DIRECTEVAPORATIVERANDOMMEDIAAIRCOOLER = new IfcEvaporativeCoolerTypeEnum("DIRECTEVAPORATIVERANDOMMEDIAAIRCOOLER");
        public static readonly IfcEvaporativeCoolerTypeEnum DIRECTEVAPORATIVERIGIDMEDIAAIRCOOLER = new IfcEvaporativeCoolerTypeEnum("DIRECTEVAPORATIVERIGIDMEDIAAIRCOOLER");
        public static readonly IfcEvaporativeCoolerTypeEnum DIRECTEVAPORATIVESLINGERSPACKAGEDAIRCOOLER = new IfcEvaporativeCoolerTypeEnum("DIRECTEVAPORATIVESLINGERSPACKAGEDAIRCOOLER");
        public static readonly IfcEvaporativeCoolerTypeEnum DIRECTEVAPORATIVEPACKAGEDROTARYAIRCOOLER = new IfcEvaporativeCoolerTypeEnum("DIRECTEVAPORATIVEPACKAGEDROTARYAIRCOOLER");
        public static readonly IfcEvaporativeCoolerTypeEnum DIRECTEVAPORATIVEAIRWASHER = new IfcEvaporativeCoolerTypeEnum("DIRECTEVAPORATIVEAIRWASHER");
        public static readonly IfcEvaporativeCoolerTypeEnum INDIRECTEVAPORATIVEPACKAGEAIRCOOLER = new IfcEvaporativeCoolerTypeEnum("INDIRECTEVAPORATIVEPACKAGEAIRCOOLER");
        public static readonly IfcEvaporativeCoolerTypeEnum INDIRECTEVAPORATIVEWETCOIL = new IfcEvaporativeCoolerTypeEnum("INDIRECTEVAPORATIVEWETCOIL");
        public static readonly IfcEvaporativeCoolerTypeEnum INDIRECTEVAPORATIVECOOLINGTOWERORCOILCOOLER = new IfcEvaporativeCoolerTypeEnum("INDIRECTEVAPORATIVECOOLINGTOWERORCOILCOOLER");
        public static readonly IfcEvaporativeCoolerTypeEnum INDIRECTDIRECTCOMBINATION = new IfcEvaporativeCoolerTypeEnum("INDIRECTDIRECTCOMBINATION");
        public static readonly IfcEvaporativeCoolerTypeEnum USERDEFINED = new IfcEvaporativeCoolerTypeEnum("USERDEFINED");
        public static readonly IfcEvaporativeCoolerTypeEnum NOTDEFINED = new IfcEvaporativeCoolerTypeEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
