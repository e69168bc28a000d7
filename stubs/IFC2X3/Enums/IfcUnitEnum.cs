// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcUnitEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcUnitEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcUnitEnum(string name) { ename = name; }

        public static readonly IfcUnitEnum ABSORBEDDOSEUNIT = new IfcUnitEnum("ABSORBEDDOSEUNIT");
        public static readonly IfcUnitEnum AMOUNTOFSUBSTANCEUNIT = new IfcUnitEnum("AMOUNTOFSUBSTANCEUNIT");
        public static readonly IfcUnitEnum AREAUNIT = new IfcUnitEnum("AREAUNIT");
        public static readonly IfcUnitEnum DOSEEQUIVALENTUNIT = new IfcUnitEnum("DOSEEQUIVALENTUNIT");
        public static readonly IfcUnitEnum ELECTRICCAPACITANCEUNIT = new IfcUnitEnum("ELECTRICCAPACITANCEUNIT");
        public static readonly IfcUnitEnum ELECTRICCHARGEUNIT = new IfcUnitEnum("ELECTRICCHARGEUNIT");
        public static readonly IfcUnitEnum ELECTRICCONDUCTANCEUNIT = new IfcUnitEnum("ELECTRICCONDUCTANCEUNIT");
        public static readonly IfcUnitEnum ELECTRICCURRENTUNIT = new IfcUnitEnum("ELECTRICCURRENTUNIT");
        public static readonly IfcUnitEnum ELECTRICRESISTANCEUNIT = new IfcUnitEnum("ELECTRICRESISTANCEUNIT");
        public static readonly IfcUnitEnum ELECTRICVOLTAGEUNIT = new IfcUnitEnum("ELECTRICVOLTAGEUNIT");
        public static readonly IfcUnitEnum ENERGYUNIT = new IfcUnitEnum("ENERGYUNIT");
        public static readonly IfcUnitEnum FORCEUNIT = new IfcUnitEnum("FORCEUNIT");
        public static readonly IfcUnitEnum FREQUENCYUNIT = new IfcUnitEnum("FREQUENCYUNIT");
        public static readonly IfcUnitEnum ILLUMINANCEUNIT = new IfcUnitEnum("ILLUMINANCEUNIT");
        public static readonly IfcUnitEnum INDUCTANCEUNIT = new IfcUnitEnum("INDUCTANCEUNIT");
        public static readonly IfcUnitEnum LENGTHUNIT = new IfcUnitEnum("LENGTHUNIT");
        public static readonly IfcUnitEnum LUMINOUSFLUXUNIT = new IfcUnitEnum("LUMINOUSFLUXUNIT");
        public static readonly IfcUnitEnum LUMINOUSINTENSITYUNIT = new IfcUnitEnum("LUMINOUSINTENSITYUNIT");
        public static readonly IfcUnitEnum MAGNETICFLUXDENSITYUNIT = new IfcUnitEnum("MAGNETICFLUXDENSITYUNIT");
        public static readonly IfcUnitEnum MAGNETICFLUXUNIT = new IfcUnitEnum("MAGNETICFLUXUNIT");
        public static readonly IfcUnitEnum MASSUNIT = new IfcUnitEnum("MASSUNIT");
        public static readonly IfcUnitEnum PLANEANGLEUNIT = new IfcUnitEnum("PLANEANGLEUNIT");
        public static readonly IfcUnitEnum POWERUNIT = new IfcUnitEnum("POWERUNIT");
        public static readonly IfcUnitEnum PRESSUREUNIT = new IfcUnitEnum("PRESSUREUNIT");
        public static readonly IfcUnitEnum RADIOACTIVITYUNIT = new IfcUnitEnum("RADIOACTIVITYUNIT");
        public static readonly IfcUnitEnum SOLIDANGLEUNIT = new IfcUnitEnum("SOLIDANGLEUNIT");
        public static readonly IfcUnitEnum THERMODYNAMICTEMPERATUREUNIT = new IfcUnitEnum("THERMODYNAMICTEMPERATUREUNIT");
        public static readonly IfcUnitEnum TIMEUNIT = new IfcUnitEnum("TIMEUNIT");
        public static readonly IfcUnitEnum VOLUMEUNIT = new IfcUnitEnum("VOLUMEUNIT");
        public static readonly IfcUnitEnum USERDEFINED = new IfcUnitEnum("USERDEFINED");

        public override string ToString() { return ename; }
    }
}
