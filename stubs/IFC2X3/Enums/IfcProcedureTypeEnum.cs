// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcProcedureTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcProcedureTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcProcedureTypeEnum(string name) { ename = name; }

        public static readonly IfcProcedureTypeEnum ADVICE_CAUTION = new IfcProcedureTypeEnum("ADVICE_CAUTION");
        public static readonly IfcProcedureTypeEnum ADVICE_NOTE = new IfcProcedureTypeEnum("ADVICE_NOTE");
        public static readonly IfcProcedureTypeEnum ADVICE_WARNING = new IfcProcedureTypeEnum("ADVICE_WARNING");
        public static readonly IfcProcedureTypeEnum CALIBRATION = new IfcProcedureTypeEnum("CALIBRATION");
        public static readonly IfcProcedureTypeEnum DIAGNOSTIC = new IfcProcedureTypeEnum("DIAGNOSTIC");
        public static readonly IfcProcedureTypeEnum SHUTDOWN = new IfcProcedureTypeEnum("SHUTDOWN");
        public static readonly IfcProcedureTypeEnum STARTUP = new IfcProcedureTypeEnum("STARTUP");
        public static readonly IfcProcedureTypeEnum USERDEFINED = new IfcProcedureTypeEnum("USERDEFINED");
        public static readonly IfcProcedureTypeEnum NOTDEFINED = new IfcProcedureTypeEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
