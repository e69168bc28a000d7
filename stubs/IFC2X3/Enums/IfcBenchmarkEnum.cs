// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcBenchmarkEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcBenchmarkEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcBenchmarkEnum(string name) { ename = name; }

        public static readonly IfcBenchmarkEnum GREATERTHAN = new IfcBenchmarkEnum("GREATERTHAN");
        public static readonly IfcBenchmarkEnum GREATERTHANOREQUALTO = new IfcBenchmarkEnum("GREATERTHANOREQUALTO");
        public static readonly IfcBenchmarkEnum LESSTHAN = new IfcBenchmarkEnum("LESSTHAN");
        public static readonly IfcBenchmarkEnum LESSTHANOREQUALTO = new IfcBenchmarkEnum("LESSTHANOREQUALTO");
        public static readonly IfcBenchmarkEnum EQUALTO = new IfcBenchmarkEnum("EQUALTO");
        public static readonly IfcBenchmarkEnum NOTEQUALTO = new IfcBenchmarkEnum("NOTEQUALTO");

        public override string ToString() { return ename; }
    }
}
