// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcReinforcingBarSurfaceEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcReinforcingBarSurfaceEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcReinforcingBarSurfaceEnum(string name) { ename = name; }

        public static readonly IfcReinforcingBarSurfaceEnum PLAIN = new IfcReinforcingBarSurfaceEnum("PLAIN");
        public static readonly IfcReinforcingBarSurfaceEnum TEXTURED = new IfcReinforcingBarSurfaceEnum("TEXTURED");

        public override string ToString() { return ename; }
    }
}
