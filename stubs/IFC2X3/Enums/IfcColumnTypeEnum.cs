// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcColumnTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcColumnTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcColumnTypeEnum(string name) { ename = name; }

        public static readonly IfcColumnTypeEnum COLUMN = new IfcColumnTypeEnum("COLUMN");
        public static readonly IfcColumnTypeEnum USERDEFINED = new IfcColumnTypeEnum("USERDEFINED");
        public static readonly IfcColumnTypeEnum NOTDEFINED = new IfcColumnTypeEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
