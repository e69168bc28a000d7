// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcTransformerTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcTransformerTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcTransformerTypeEnum(string name) { ename = name; }

        public static readonly IfcTransformerTypeEnum CURRENT = new IfcTransformerTypeEnum("CURRENT");
        public static readonly IfcTransformerTypeEnum FREQUENCY = new IfcTransformerTypeEnum("FREQUENCY");
        public static readonly IfcTransformerTypeEnum VOLTAGE = new IfcTransformerTypeEnum("VOLTAGE");
        public static readonly IfcTransformerTypeEnum USERDEFINED = new IfcTransformerTypeEnum("USERDEFINED");
        public static readonly IfcTransformerTypeEnum NOTDEFINED = new IfcTransformerTypeEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
