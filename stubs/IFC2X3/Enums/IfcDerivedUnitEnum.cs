// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcDerivedUnitEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcDerivedUnitEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcDerivedUnitEnum(string name) { ename = name; }

        public static readonly IfcDerivedUnitEnum ANGULARVELOCITYUNIT = new IfcDerivedUnitEnum("ANGULARVELOCITYUNIT");
        public static readonly IfcDerivedUnitEnum COMPOUNDPLANEANGLEUNIT = new IfcDerivedUnitEnum("COMPOUNDPLANEANGLEUNIT");
        public static readonly IfcDerivedUnitEnum DYNAMICVISCOSITYUNIT = new IfcDerivedUnitEnum("DYNAMICVISCOSITYUNIT");
        public static readonly IfcDerivedUnitEnum HEATFLUXDENSITYUNIT = new IfcDerivedUnitEnum("HEATFLUXDENSITYUNIT");
        public static readonly IfcDerivedUnitEnum INTEGERCOUNTRATEUNIT = new IfcDerivedUnitEnum("INTEGERCOUNTRATEUNIT");
        public static readonly IfcDerivedUnitEnum ISOTHERMALMOISTURECAPACITYUNIT = new IfcDerivedUnitEnum("ISOTHERMALMOISTURECAPACITYUNIT");
        public static readonly IfcDerivedUnitEnum KINEMATICVISCOSITYUNIT = new IfcDerivedUnitEnum("KINEMATICVISCOSITYUNIT");
        public static readonly IfcDerivedUnitEnum LINEARVELOCITYUNIT = new IfcDerivedUnitEnum("LINEARVELOCITYUNIT");
        public static readonly IfcDerivedUnitEnum MASSDENSITYUNIT = new IfcDerivedUnitEnum("MASSDENSITYUNIT");
        public static readonly IfcDerivedUnitEnum MASSFLOWRATEUNIT = new IfcDerivedUnitEnum("MASSFLOWRATEUNIT");
        public static readonly IfcDerivedUnitEnum MOISTUREDIFFUSIVITYUNIT = new IfcDerivedUnitEnum("MOISTUREDIFFUSIVITYUNIT");
        public static readonly IfcDerivedUnitEnum MOLECULARWEIGHTUNIT = new IfcDerivedUnitEnum("MOLECULARWEIGHTUNIT");
        public static readonly IfcDerivedUnitEnum SPECIFICHEATCAPACITYUNIT = new IfcDerivedUnitEnum("SPECIFICHEATCAPACITYUNIT");
        public static readonly IfcDerivedUnitEnum THERMALADMITTANCEUNIT = new IfcDerivedUnitEnum("THERMALADMITTANCEUNIT");
        public static readonly IfcDerivedUnitEnum THERMALCONDUCTANCEUNIT = new IfcDerivedUnitEnum("THERMALCONDUCTANCEUNIT");
        public static readonly IfcDerivedUnitEnum THERMALRESISTANCEUNIT = new IfcDerivedUnitEnum("THERMALRESISTANCEUNIT");
        public static readonly IfcDerivedUnitEnum THERMALTRANSMITTANCEUNIT = new IfcDerivedUnitEnum("THERMALTRANSMITTANCEUNIT");
        public static readonly IfcDerivedUnitEnum VAPORPERMEABILITYUNIT = new IfcDerivedUnitEnum("VAPORPERMEABILITYUNIT");
        public static readonly IfcDerivedUnitEnum VOLUMETRICFLOWRATEUNIT = new IfcDerivedUnitEnum("VOLUMETRICFLOWRATEUNIT");
        public static readonly IfcDerivedUnitEnum ROTATIONALFREQUENCYUNIT = new IfcDerivedUnitEnum("ROTATIONALFREQUENCYUNIT");
        public static readonly IfcDerivedUnitEnum TORQUEUNIT = new IfcDerivedUnitEnum("TORQUEUNIT");
        public static readonly IfcDerivedUnitEnum MOMENTOFINERTIAUNIT = new IfcDerivedUnitEnum("MOMENTOFINERTIAUNIT");
        public static readonly IfcDerivedUnitEnum LINEARMOMENTUNIT = new IfcDerivedUnitEnum("LINEARMOMENTUNIT");
        public static readonly IfcDerivedUnitEnum LINEARFORCEUNIT = new IfcDerivedUnitEnum("LINEARFORCEUNIT");
        public static readonly IfcDerivedUnitEnum PLANARFORCEUNIT = new IfcDerivedUnitEnum("PLANARFORCEUNIT");
        public static readonly IfcDerivedUnitEnum MODULUSOFELASTICITYUNIT = new IfcDerivedUnitEnum("MODULUSOFELASTICITYUNIT");
        public static readonly IfcDerivedUnitEnum SHEARMODULUSUNIT = new IfcDerivedUnitEnum("SHEARMODULUSUNIT");
        public static readonly IfcDerivedUnitEnum LINEARSTIFFNESSUNIT = new IfcDerivedUnitEnum("LINEARSTIFFNESSUNIT");
        public static readonly IfcDerivedUnitEnum ROTATIONALSTIFFNESSUNIT = new IfcDerivedUnitEnum("ROTATIONALSTIFFNESSUNIT");
        public static readonly IfcDerivedUnitEnum MODULUSOFSUBGRADEREACTIONUNIT = new IfcDerivedUnitEnum("MODULUSOFSUBGRADEREACTIONUNIT");
        public static readonly IfcDerivedUnitEnum ACCELERATIONUNIT = new IfcDerivedUnitEnum("ACCELERATIONUNIT");
        public static readonly IfcDerivedUnitEnum CURVATUREUNIT = new IfcDerivedUnitEnum("CURVATUREUNIT");
        public static readonly IfcDerivedUnitEnum HEATINGVALUEUNIT = new IfcDerivedUnitEnum("HEATINGVALUEUNIT");
        public static readonly IfcDerivedUnitEnum IONCONCENTRATIONUNIT = new IfcDerivedUnitEnum("IONCONCENTRATIONUNIT");
        public static readonly IfcDerivedUnitEnum LUMINOUSINTENSITYDISTRIBUTIONUNIT = new IfcDerivedUnitEnum("LUMINOUSINTENSITYDISTRIBUTIONUNIT");
        public static readonly IfcDerivedUnitEnum MASSPERLENGTHUNIT = new IfcDerivedUnitEnum("MASSPERLENGTHUNIT");
        public static readonly IfcDerivedUnitEnum MODULUSOFLINEARSUBGRADEREACTIONUNIT = new IfcDerivedUnitEnum("MODULUSOFLINEARSUBGRADEREACTIONUNIT");
        public static readonly IfcDerivedUnitEnum MODULUSOFROTATIONALSUBGRADEREACTIONUNIT = new IfcDerivedUnitEnum("MODULUSOFROTATIONALSUBGRADEREACTIONUNIT");
        public static readonly IfcDerivedUnitEnum PHUNIT = new IfcDerivedUnitEnum("PHUNIT");
        public static readonly IfcDerivedUnitEnum ROTATIONALMASSUNIT = new IfcDerivedUnitEnum("ROTATIONALMASSUNIT");
        public static readonly IfcDerivedUnitEnum SECTIONAREAINTEGRALUNIT = new IfcDerivedUnitEnum("SECTIONAREAINTEGRALUNIT");
        public static readonly IfcDerivedUnitEnum SECTIONMODULUSUNIT = new IfcDerivedUnitEnum("SECTIONMODULUSUNIT");
        public static readonly IfcDerivedUnitEnum SOUNDPOWERUNIT = new IfcDerivedUnitEnum("SOUNDPOWERUNIT");
        public static readonly IfcDerivedUnitEnum SOUNDPRESSUREUNIT = new IfcDerivedUnitEnum("SOUNDPRESSUREUNIT");
        public static readonly IfcDerivedUnitEnum TEMPERATUREGRADIENTUNIT = new IfcDerivedUnitEnum("TEMPERATUREGRADIENTUNIT");
        public static readonly IfcDerivedUnitEnum THERMALEXPANSIONCOEFFICIENTUNIT = new IfcDerivedUnitEnum("THERMALEXPANSIONCOEFFICIENTUNIT");
        public static readonly IfcDerivedUnitEnum WARPINGCONSTANTUNIT = new IfcDerivedUnitEnum("WARPINGCONSTANTUNIT");
        public static readonly IfcDerivedUnitEnum WARPINGMOMENTUNIT = new IfcDerivedUnitEnum("WARPINGMOMENTUNIT");
        public static readonly IfcDerivedUnitEnum USERDEFINED = new IfcDerivedUnitEnum("USERDEFINED");

        public override string ToString() { return ename; }
    }
}
