// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcHumidifierTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcHumidifierTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcHumidifierTypeEnum(string name) { ename = name; }

        public static readonly IfcHumidifierTypeEnum STEAMINJECTION = new IfcHumidifierTypeEnum("STEAMINJECTION");
        public static readonly IfcHumidifierTypeEnum ADIABATICAIRWASHER = new IfcHumidifierTypeEnum("ADIABATICAIRWASHER");
        public static readonly IfcHumidifierTypeEnum ADIABATICPAN = new IfcHumidifierTypeEnum("ADIABATICPAN");
        public static readonly IfcHumidifierTypeEnum ADIABATICWETTEDELEMENT = new IfcHumidifierTypeEnum("ADIABATICWETTEDELEMENT");
        public static readonly IfcHumidifierTypeEnum ADIABATICATOMIZING = new IfcHumidifierTypeEnum("ADIABATICATOMIZING");
        public static readonly IfcHumidifierTypeEnum ADIABATICULTRASONIC = new IfcHumidifierTypeEnum("ADIABATICULTRASONIC");
        public static readonly IfcHumidifierTypeEnum ADIABATICRIGIDMEDIA = new IfcHumidifierTypeEnum("ADIABATICRIGIDMEDIA");
        public static readonly IfcHumidifierTypeEnum ADIABATICCOMPRESSEDAIRNOZZLE = new IfcHumidifierTypeEnum("ADIABATICCOMPRESSEDAIRNOZZLE");
        public static readonly IfcHumidifierTypeEnum ASSISTEDELECTRIC = new IfcHumidifierTypeEnum("ASSISTEDELECTRIC");
        public static readonly IfcHumidifierTypeEnum ASSISTEDNATURALGAS = new IfcHumidifierTypeEnum("ASSISTEDNATURALGAS");
        public static readonly IfcHumidifierTypeEnum ASSISTEDPROPANE = new IfcHumidifierTypeEnum("ASSISTEDPROPANE");
        public static readonly IfcHumidifierTypeEnum ASSISTEDBUTANE = new IfcHumidifierTypeEnum("ASSISTEDBUTANE");
        public static readonly IfcHumidifierTypeEnum ASSISTEDSTEAM = new IfcHumidifierTypeEnum("ASSISTEDSTEAM");
        public static readonly IfcHumidifierTypeEnum USERDEFINED = new IfcHumidifierTypeEnum("USERDEFINED");
        public static readonly IfcHumidifierTypeEnum NOTDEFINED = new IfcHumidifierTypeEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
