// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcThermalLoadTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcThermalLoadTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcThermalLoadTypeEnum(string name) { ename = name; }

        public static readonly IfcThermalLoadTypeEnum SENSIBLE = new IfcThermalLoadTypeEnum("SENSIBLE");
        public static readonly IfcThermalLoadTypeEnum LATENT = new IfcThermalLoadTypeEnum("LATENT");
        public static readonly IfcThermalLoadTypeEnum RADIANT = new IfcThermalLoadTypeEnum("RADIANT");
        public static readonly IfcThermalLoadTypeEnum NOTDEFINED = new IfcThermalLoadTypeEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
