// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcHeatExchangerTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcHeatExchangerTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcHeatExchangerTypeEnum(string name) { ename = name; }

        public static readonly IfcHeatExchangerTypeEnum PLATE = new IfcHeatExchangerTypeEnum("PLATE");
        public static readonly IfcHeatExchangerTypeEnum SHELLANDTUBE = new IfcHeatExchangerTypeEnum("SHELLANDTUBE");
        public static readonly IfcHeatExchangerTypeEnum USERDEFINED = new IfcHeatExchangerTypeEnum("USERDEFINED");
        public static readonly IfcHeatExchangerTypeEnum NOTDEFINED = new IfcHeatExchangerTypeEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
