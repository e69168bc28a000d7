// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcGeometricProjectionEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcGeometricProjectionEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcGeometricProjectionEnum(string name) { ename = name; }

        public static readonly IfcGeometricProjectionEnum GRAPH_VIEW = new IfcGeometricProjectionEnum("GRAPH_VIEW");
        public static readonly IfcGeometricProjectionEnum SKETCH_VIEW = new IfcGeometricProjectionEnum("SKETCH_VIEW");
        public static readonly IfcGeometricProjectionEnum MODEL_VIEW = new IfcGeometricProjectionEnum("MODEL_VIEW");
        public static readonly IfcGeometricProjectionEnum PLAN_VIEW = new IfcGeometricProjectionEnum("PLAN_VIEW");
        public static readonly IfcGeometricProjectionEnum REFLECTED_PLAN_VIEW = new IfcGeometricProjectionEnum("REFLECTED_PLAN_VIEW");
        public static readonly IfcGeometricProjectionEnum SECTION_VIEW = new IfcGeometricProjectionEnum("SECTION_VIEW");
        public static readonly IfcGeometricProjectionEnum ELEVATION_VIEW = new IfcGeometricProjectionEnum("ELEVATION_VIEW");
        public static readonly IfcGeometricProjectionEnum USERDEFINED = new IfcGeometricProjectionEnum("USERDEFINED");
        public static readonly IfcGeometricProjectionEnum NOTDEFINED = new IfcGeometricProjectionEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
