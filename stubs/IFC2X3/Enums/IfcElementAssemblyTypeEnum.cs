// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcElementAssemblyTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcElementAssemblyTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcElementAssemblyTypeEnum(string name) { ename = name; }

        public static readonly IfcElementAssemblyTypeEnum ACCESSORY_ASSEMBLY = new IfcElementAssemblyTypeEnum("ACCESSORY_ASSEMBLY");
        public static readonly IfcElementAssemblyTypeEnum ARCH = new IfcElementAssemblyTypeEnum("ARCH");
        public static readonly IfcElementAssemblyTypeEnum BEAM_GRID = new IfcElementAssemblyTypeEnum("BEAM_GRID");
        public static readonly IfcElementAssemblyTypeEnum BRACED_FRAME = new IfcElementAssemblyTypeEnum("BRACED_FRAME");
        public static readonly IfcElementAssemblyTypeEnum GIRDER = new IfcElementAssemblyTypeEnum("GIRDER");
        public static readonly IfcElementAssemblyTypeEnum REINFORCEMENT_UNIT = new IfcElementAssemblyTypeEnum("REINFORCEMENT_UNIT");
        public static readonly IfcElementAssemblyTypeEnum RIGID_FRAME = new IfcElementAssemblyTypeEnum("RIGID_FRAME");
        public static readonly IfcElementAssemblyTypeEnum SLAB_FIELD = new IfcElementAssemblyTypeEnum("SLAB_FIELD");
        public static readonly IfcElementAssemblyTypeEnum TRUSS = new IfcElementAssemblyTypeEnum("TRUSS");
        public static readonly IfcElementAssemblyTypeEnum USERDEFINED = new IfcElementAssemblyTypeEnum("USERDEFINED");
        public static readonly IfcElementAssemblyTypeEnum NOTDEFINED = new IfcElementAssemblyTypeEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
