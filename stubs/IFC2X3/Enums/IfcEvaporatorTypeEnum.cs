// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcEvaporatorTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcEvaporatorTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcEvaporatorTypeEnum(string name) { ename = name; }

        public static readonly IfcEvaporatorTypeEnum DIRECTEXPANSIONSHELLANDTUBE = new IfcEvaporatorTypeEnum("DIRECTEXPANSIONSHELLANDTUBE");
        public static readonly IfcEvaporatorTypeEnum DIRECTEXPANSIONTUBEINTUBE = new IfcEvaporatorTypeEnum("DIRECTEXPANSIONTUBEINTUBE");
        public static readonly IfcEvaporatorTypeEnum DIRECTEXPANSIONBRAZEDPLATE = new IfcEvaporatorTypeEnum("DIRECTEXPANSIONBRAZEDPLATE");
        public static readonly IfcEvaporatorTypeEnum FLOODEDSHELLANDTUBE = new IfcEvaporatorTypeEnum("FLOODEDSHELLANDTUBE");
        public static readonly IfcEvaporatorTypeEnum SHELLANDCOIL = new IfcEvaporatorTypeEnum("SHELLANDCOIL");
        public static readonly IfcEvaporatorTypeEnum USERDEFINED = new IfcEvaporatorTypeEnum("USERDEFINED");
        public static readonly IfcEvaporatorTypeEnum NOTDEFINED = new IfcEvaporatorTypeEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
