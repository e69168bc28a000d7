// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcAssemblyPlaceEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcAssemblyPlaceEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcAssemblyPlaceEnum(string name) { ename = name; }

        public static readonly IfcAssemblyPlaceEnum SITE = new IfcAssemblyPlaceEnum("SITE");
        public static readonly IfcAssemblyPlaceEnum FACTORY = new IfcAssemblyPlaceEnum("FACTORY");
        public static readonly IfcAssemblyPlaceEnum NOTDEFINED = new IfcAssemblyPlaceEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
