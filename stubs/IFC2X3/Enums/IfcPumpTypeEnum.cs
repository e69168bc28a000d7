// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcPumpTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcPumpTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcPumpTypeEnum(string name) { ename = name; }

        public static readonly IfcPumpTypeEnum CIRCULATOR = new IfcPumpTypeEnum("CIRCULATOR");
        public static readonly IfcPumpTypeEnum ENDSUCTION = new IfcPumpTypeEnum("ENDSUCTION");
        public static readonly IfcPumpTypeEnum SPLITCASE = new IfcPumpTypeEnum("SPLITCASE");
        public static readonly IfcPumpTypeEnum VERTICALINLINE = new IfcPumpTypeEnum("VERTICALINLINE");
        public static readonly IfcPumpTypeEnum VERTICALTURBINE = new IfcPumpTypeEnum("VERTICALTURBINE");
        public static readonly IfcPumpTypeEnum USERDEFINED = new IfcPumpTypeEnum("USERDEFINED");
        public static readonly IfcPumpTypeEnum NOTDEFINED = new IfcPumpTypeEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
