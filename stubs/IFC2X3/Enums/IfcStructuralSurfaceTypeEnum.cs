// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcStructuralSurfaceTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcStructuralSurfaceTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcStructuralSurfaceTypeEnum(string name) { ename = name; }

        public static readonly IfcStructuralSurfaceTypeEnum BENDING_ELEMENT = new IfcStructuralSurfaceTypeEnum("BENDING_ELEMENT");
        public static readonly IfcStructuralSurfaceTypeEnum MEMBRANE_ELEMENT = new IfcStructuralSurfaceTypeEnum("MEMBRANE_ELEMENT");
        public static readonly IfcStructuralSurfaceTypeEnum SHELL = new IfcStructuralSurfaceTypeEnum("SHELL");
        public static readonly IfcStructuralSurfaceTypeEnum USERDEFINED = new IfcStructuralSurfaceTypeEnum("USERDEFINED");
        public static readonly IfcStructuralSurfaceTypeEnum NOTDEFINED = new IfcStructuralSurfaceTypeEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
