// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcAlarmTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcAlarmTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcAlarmTypeEnum(string name) { ename = name; }

        public static readonly IfcAlarmTypeEnum BELL = new IfcAlarmTypeEnum("BELL");
        public static readonly IfcAlarmTypeEnum BREAKGLASSBUTTON = new IfcAlarmTypeEnum("BREAKGLASSBUTTON");
        public static readonly IfcAlarmTypeEnum LIGHT = new IfcAlarmTypeEnum("LIGHT");
        public static readonly IfcAlarmTypeEnum MANUALPULLBOX = new IfcAlarmTypeEnum("MANUALPULLBOX");
        public static readonly IfcAlarmTypeEnum SIREN = new IfcAlarmTypeEnum("SIREN");
        public static readonly IfcAlarmTypeEnum WHISTLE = new IfcAlarmTypeEnum("WHISTLE");
        public static readonly IfcAlarmTypeEnum USERDEFINED = new IfcAlarmTypeEnum("USERDEFINED");
        public static readonly IfcAlarmTypeEnum NOTDEFINED = new IfcAlarmTypeEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
