// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcTransitionCode enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcTransitionCode : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcTransitionCode(string name) { ename = name; }

        public static readonly IfcTransitionCode DISCONTINUOUS = new IfcTransitionCode("DISCONTINUOUS");
        public static readonly IfcTransitionCode CONTINUOUS = new IfcTransitionCode("CONTINUOUS");
        public static readonly IfcTransitionCode CONTSAMEGRADIENT = new IfcTransitionCode("CONTSAMEGRADIENT");
        public static readonly IfcTransitionCode CONTSAMEGRADIENTSAMECURVATURE = new IfcTransitionCode("CONTSAMEGRADIENTSAMECURVATURE");

        public override string ToString() { return ename; }
    }
}
