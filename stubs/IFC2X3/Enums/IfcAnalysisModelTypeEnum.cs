// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcAnalysisModelTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcAnalysisModelTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcAnalysisModelTypeEnum(string name) { ename = name; }

        public static readonly IfcAnalysisModelTypeEnum IN_PLANE_LOADING_2D = new IfcAnalysisModelTypeEnum("IN_PLANE_LOADING_2D");
        public static readonly IfcAnalysisModelTypeEnum OUT_PLANE_LOADING_2D = new IfcAnalysisModelTypeEnum("OUT_PLANE_LOADING_2D");
        public static readonly IfcAnalysisModelTypeEnum LOADING_3D = new IfcAnalysisModelTypeEnum("LOADING_3D");
        public static readonly IfcAnalysisModelTypeEnum USERDEFINED = new IfcAnalysisModelTypeEnum("USERDEFINED");
        public static readonly IfcAnalysisModelTypeEnum NOTDEFINED = new IfcAnalysisModelTypeEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
