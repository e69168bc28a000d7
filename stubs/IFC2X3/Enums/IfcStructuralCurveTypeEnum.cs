// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcStructuralCurveTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcStructuralCurveTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcStructuralCurveTypeEnum(string name) { ename = name; }

        public static readonly IfcStructuralCurveTypeEnum RIGID_JOINED_MEMBER = new IfcStructuralCurveTypeEnum("RIGID_JOINED_MEMBER");
        public static readonly IfcStructuralCurveTypeEnum PIN_JOINED_MEMBER = new IfcStructuralCurveTypeEnum("PIN_JOINED_MEMBER");
        public static readonly IfcStructuralCurveTypeEnum CABLE = new IfcStructuralCurveTypeEnum("CABLE");
        public static readonly IfcStructuralCurveTypeEnum TENSION_MEMBER = new IfcStructuralCurveTypeEnum("TENSION_MEMBER");
        public static readonly IfcStructuralCurveTypeEnum COMPRESSION_MEMBER = new IfcStructuralCurveTypeEnum("COMPRESSION_MEMBER");
        public static readonly IfcStructuralCurveTypeEnum USERDEFINED = new IfcStructuralCurveTypeEnum("USERDEFINED");
        public static readonly IfcStructuralCurveTypeEnum NOTDEFINED = new IfcStructuralCurveTypeEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
