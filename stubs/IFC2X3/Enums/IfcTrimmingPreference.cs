// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcTrimmingPreference enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcTrimmingPreference : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcTrimmingPreference(string name) { ename = name; }

        public static readonly IfcTrimmingPreference CARTESIAN = new IfcTrimmingPreference("CARTESIAN");
        public static readonly IfcTrimmingPreference PARAMETER = new IfcTrimmingPreference("PARAMETER");
        public static readonly IfcTrimmingPreference UNSPECIFIED = new IfcTrimmingPreference("UNSPECIFIED");

        public override string ToString() { return ename; }
    }
}
