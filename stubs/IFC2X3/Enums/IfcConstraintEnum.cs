// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcConstraintEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcConstraintEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcConstraintEnum(string name) { ename = name; }

        public static readonly IfcConstraintEnum HARD = new IfcConstraintEnum("HARD");
        public static readonly IfcConstraintEnum SOFT = new IfcConstraintEnum("SOFT");
        public static readonly IfcConstraintEnum ADVISORY = new IfcConstraintEnum("ADVISORY");
        public static readonly IfcConstraintEnum USERDEFINED = new IfcConstraintEnum("USERDEFINED");
        public static readonly IfcConstraintEnum NOTDEFINED = new IfcConstraintEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
