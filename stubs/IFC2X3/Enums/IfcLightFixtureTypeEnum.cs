// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcLightFixtureTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcLightFixtureTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcLightFixtureTypeEnum(string name) { ename = name; }

        public static readonly IfcLightFixtureTypeEnum POINTSOURCE = new IfcLightFixtureTypeEnum("POINTSOURCE");
        public static readonly IfcLightFixtureTypeEnum DIRECTIONSOURCE = new IfcLightFixtureTypeEnum("DIRECTIONSOURCE");
        public static readonly IfcLightFixtureTypeEnum USERDEFINED = new IfcLightFixtureTypeEnum("USERDEFINED");
        public static readonly IfcLightFixtureTypeEnum NOTDEFINED = new IfcLightFixtureTypeEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
