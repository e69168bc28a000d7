// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcVibrationIsolatorTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcVibrationIsolatorTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcVibrationIsolatorTypeEnum(string name) { ename = name; }

        public static readonly IfcVibrationIsolatorTypeEnum COMPRESSION = new IfcVibrationIsolatorTypeEnum("COMPRESSION");
        public static readonly IfcVibrationIsolatorTypeEnum SPRING = new IfcVibrationIsolatorTypeEnum("SPRING");
        public static readonly IfcVibrationIsolatorTypeEnum USERDEFINED = new IfcVibrationIsolatorTypeEnum("USERDEFINED");
        public static readonly IfcVibrationIsolatorTypeEnum NOTDEFINED = new IfcVibrationIsolatorTypeEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
