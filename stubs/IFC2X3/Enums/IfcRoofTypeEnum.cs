// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcRoofTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcRoofTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcRoofTypeEnum(string name) { ename = name; }

        public static readonly IfcRoofTypeEnum FLAT_ROOF = new IfcRoofTypeEnum("FLAT_ROOF");
        public static readonly IfcRoofTypeEnum SHED_ROOF = new IfcRoofTypeEnum("SHED_ROOF");
        public static readonly IfcRoofTypeEnum GABLE_ROOF = new IfcRoofTypeEnum("GABLE_ROOF");
        public static readonly IfcRoofTypeEnum HIP_ROOF = new IfcRoofTypeEnum("HIP_ROOF");
        public static readonly IfcRoofTypeEnum HIPPED_GABLE_ROOF = new IfcRoofTypeEnum("HIPPED_GABLE_ROOF");
        public static readonly IfcRoofTypeEnum GAMBREL_ROOF = new IfcRoofTypeEnum("GAMBREL_ROOF");
        public static readonly IfcRoofTypeEnum MANSARD_ROOF = new IfcRoofTypeEnum("MANSARD_ROOF");
        public static readonly IfcRoofTypeEnum BARREL_ROOF = new IfcRoofTypeEnum("BARREL_ROOF");
        public static readonly IfcRoofTypeEnum RAINBOW_ROOF = new IfcRoofTypeEnum("RAINBOW_ROOF");
        public static readonly IfcRoofTypeEnum BUTTERFLY_ROOF = new IfcRoofTypeEnum("BUTTERFLY_ROOF");
        public static readonly IfcRoofTypeEnum PAVILION_ROOF = new IfcRoofTypeEnum("PAVILION_ROOF");
        public static readonly IfcRoofTypeEnum DOME_ROOF = new IfcRoofTypeEnum("DOME_ROOF");
        public static readonly IfcRoofTypeEnum FREEFORM = new IfcRoofTypeEnum("FREEFORM");
        public static readonly IfcRoofTypeEnum NOTDEFINED = new IfcRoofTypeEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
