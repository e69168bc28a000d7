// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcEnvironmentalImpactCategoryEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcEnvironmentalImpactCategoryEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcEnvironmentalImpactCategoryEnum(string name) { ename = name; }

        public static readonly IfcEnvironmentalImpactCategoryEnum COMBINEDVALUE = new IfcEnvironmentalImpactCategoryEnum("COMBINEDVALUE");
        public static readonly IfcEnvironmentalImpactCategoryEnum DISPOSAL = new IfcEnvironmentalImpactCategoryEnum("DISPOSAL");
        public static readonly IfcEnvironmentalImpactCategoryEnum EXTRACTION = new IfcEnvironmentalImpactCategoryEnum("EXTRACTION");
        public static readonly IfcEnvironmentalImpactCategoryEnum INSTALLATION = new IfcEnvironmentalImpactCategoryEnum("INSTALLATION");
        public static readonly IfcEnvironmentalImpactCategoryEnum MANUFACTURE = new IfcEnvironmentalImpactCategoryEnum("MANUFACTURE");
        public static readonly IfcEnvironmentalImpactCategoryEnum TRANSPORTATION = new IfcEnvironmentalImpactCategoryEnum("TRANSPORTATION");
        public static readonly IfcEnvironmentalImpactCategoryEnum USERDEFINED = new IfcEnvironmentalImpactCategoryEnum("USERDEFINED");
        public static readonly IfcEnvironmentalImpactCategoryEnum NOTDEFINED = new IfcEnvironmentalImpactCategoryEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
