// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcObjectiveEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcObjectiveEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcObjectiveEnum(string name) { ename = name; }

        public static readonly IfcObjectiveEnum CODECOMPLIANCE = new IfcObjectiveEnum("CODECOMPLIANCE");
        public static readonly IfcObjectiveEnum DESIGNINTENT = new IfcObjectiveEnum("DESIGNINTENT");
        public static readonly IfcObjectiveEnum HEALTHANDSAFETY = new IfcObjectiveEnum("HEALTHANDSAFETY");
        public static readonly IfcObjectiveEnum REQUIREMENT = new IfcObjectiveEnum("REQUIREMENT");
        public static readonly IfcObjectiveEnum SPECIFICATION = new IfcObjectiveEnum("SPECIFICATION");
        public static readonly IfcObjectiveEnum TRIGGERCONDITION = new IfcObjectiveEnum("TRIGGERCONDITION");
        public static readonly IfcObjectiveEnum USERDEFINED = new IfcObjectiveEnum("USERDEFINED");
        public static readonly IfcObjectiveEnum NOTDEFINED = new IfcObjectiveEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
