// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcGlobalOrLocalEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcGlobalOrLocalEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcGlobalOrLocalEnum(string name) { ename = name; }

        public static readonly IfcGlobalOrLocalEnum GLOBAL_COORDS = new IfcGlobalOrLocalEnum("GLOBAL_COORDS");
        public static readonly IfcGlobalOrLocalEnum LOCAL_COORDS = new IfcGlobalOrLocalEnum("LOCAL_COORDS");

        public override string ToString() { return ename; }
    }
}
