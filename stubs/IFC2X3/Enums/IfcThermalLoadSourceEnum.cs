// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcThermalLoadSourceEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcThermalLoadSourceEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcThermalLoadSourceEnum(string name) { ename = name; }

        public static readonly IfcThermalLoadSourceEnum PEOPLE = new IfcThermalLoadSourceEnum("PEOPLE");
        public static readonly IfcThermalLoadSourceEnum LIGHTING = new IfcThermalLoadSourceEnum("LIGHTING");
        public static readonly IfcThermalLoadSourceEnum EQUIPMENT = new IfcThermalLoadSourceEnum("EQUIPMENT");
        public static readonly IfcThermalLoadSourceEnum VENTILATIONINDOORAIR = new IfcThermalLoadSourceEnum("VENTILATIONINDOORAIR");
        public static readonly IfcThermalLoadSourceEnum VENTILATIONOUTSIDEAIR = new IfcThermalLoadSourceEnum("VENTILATIONOUTSIDEAIR");
        public static readonly IfcThermalLoadSourceEnum RECIRCULATEDAIR = new IfcThermalLoadSourceEnum("RECIRCULATEDAIR");
        public static readonly IfcThermalLoadSourceEnum EXHAUSTAIR = new IfcThermalLoadSourceEnum("EXHAUSTAIR");
        public static readonly IfcThermalLoadSourceEnum AIREXCHANGERATE = new IfcThermalLoadSourceEnum("AIREXCHANGERATE");
        public static readonly IfcThermalLoadSourceEnum DRYBULBTEMPERATURE = new IfcThermalLoadSourceEnum("DRYBULBTEMPERATURE");
        public static readonly IfcThermalLoadSourceEnum RELATIVEHUMIDITY = new IfcThermalLoadSourceEnum("RELATIVEHUMIDITY");
        public static readonly IfcThermalLoadSourceEnum INFILTRATION = new IfcThermalLoadSourceEnum("INFILTRATION");
        public static readonly IfcThermalLoadSourceEnum USERDEFINED = new IfcThermalLoadSourceEnum("USERDEFINED");
        public static readonly IfcThermalLoadSourceEnum NOTDEFINED = new IfcThermalLoadSourceEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
