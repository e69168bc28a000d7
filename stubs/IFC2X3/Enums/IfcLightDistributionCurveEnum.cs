// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcLightDistributionCurveEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcLightDistributionCurveEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcLightDistributionCurveEnum(string name) { ename = name; }

        public static readonly IfcLightDistributionCurveEnum TYPE_A = new IfcLightDistributionCurveEnum("TYPE_A");
        public static readonly IfcLightDistributionCurveEnum TYPE_B = new IfcLightDistributionCurveEnum("TYPE_B");
        public static readonly IfcLightDistributionCurveEnum TYPE_C = new IfcLightDistributionCurveEnum("TYPE_C");
        public static readonly IfcLightDistributionCurveEnum NOTDEFINED = new IfcLightDistributionCurveEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
