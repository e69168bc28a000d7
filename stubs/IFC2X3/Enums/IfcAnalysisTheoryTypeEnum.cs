// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcAnalysisTheoryTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcAnalysisTheoryTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcAnalysisTheoryTypeEnum(string name) { ename = name; }

        public static readonly IfcAnalysisTheoryTypeEnum FIRST_ORDER_THEORY = new IfcAnalysisTheoryTypeEnum("FIRST_ORDER_THEORY");
        public static readonly IfcAnalysisTheoryTypeEnum SECOND_ORDER_THEORY = new IfcAnalysisTheoryTypeEnum("SECOND_ORDER_THEORY");
        public static readonly IfcAnalysisTheoryTypeEnum THIRD_ORDER_THEORY = new IfcAnalysisTheoryTypeEnum("THIRD_ORDER_THEORY");
        public static readonly IfcAnalysisTheoryTypeEnum FULL_NONLINEAR_THEORY = new IfcAnalysisTheoryTypeEnum("FULL_NONLINEAR_THEORY");
        public static readonly IfcAnalysisTheoryTypeEnum USERDEFINED = new IfcAnalysisTheoryTypeEnum("USERDEFINED");
        public static readonly IfcAnalysisTheoryTypeEnum NOTDEFINED = new IfcAnalysisTheoryTypeEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
