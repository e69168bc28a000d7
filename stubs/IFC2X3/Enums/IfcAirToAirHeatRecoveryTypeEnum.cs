// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcAirToAirHeatRecoveryTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcAirToAirHeatRecoveryTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcAirToAirHeatRecoveryTypeEnum(string name) { ename = name; }

        public static readonly IfcAirToAirHeatRecoveryTypeEnum FIXEDPLATECOUNTERFLOWEXCHANGER = new IfcAirToAirHeatRecoveryTypeEnum("FIXEDPLATECOUNTERFLOWEXCHANGER");
        public static readonly IfcAirToAirHeatRecoveryTypeEnum FIXEDPLATECROSSFLOWEXCHANGER = new IfcAirToAirHeatRecoveryTypeEnum("FIXEDPLATECROSSFLOWEXCHANGER");
        public static readonly IfcAirToAirHeatRecoveryTypeEnum FIXEDPLATEPARALLELFLOWEXCHANGER = new IfcAirToAirHeatRecoveryTypeEnum("FIXEDPLATEPARALLELFLOWEXCHANGER");
        public static readonly IfcAirToAirHeatRecoveryTypeEnum ROTARYWHEEL = new IfcAirToAirHeatRecoveryTypeEnum("ROTARYWHEEL");
        public static readonly IfcAirToAirHeatRecoveryTypeEnum RUNAROUNDCOILLOOP = new IfcAirToAirHeatRecoveryTypeEnum("RUNAROUNDCOILLOOP");
        public static readonly IfcAirToAirHeatRecoveryTypeEnum HEATPIPE = new IfcAirToAirHeatRecoveryTypeEnum("HEATPIPE");
        public static readonly IfcAirToAirHeatRecoveryTypeEnum TWINTOWERENTHALPYRECOVERYLOOPS = new IfcAirToAirHeatRecoveryTypeEnum("TWINTOWERENTHALPYRECOVERYLOOPS");
        public static readonly IfcAirToAirHeatRecoveryTypeEnum THERMOSIPHONSEALEDTUBEHEATEXCHANGERS = new IfcAirToAirHeatRecoveryTypeEnum("THERMOSIPHONSEALEDTUBEHEATEXCHANGERS");
        public static readonly IfcAirToAirHeatRecoveryTypeEnum THERMOSIPHONCOILTYPEHEATEXCHANGERS = new IfcAirToAirHeatRecoveryTypeEnum("THERMOSIPHONCOILTYPEHEATEXCHANGERS");
        public static readonly IfcAirToAirHeatRecoveryTypeEnum USERDEFINED = new IfcAirToAirHeatRecoveryTypeEnum("USERDEFINED");
        public static readonly IfcAirToAirHeatRecoveryTypeEnum NOTDEFINED = new IfcAirToAirHeatRecoveryTypeEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
