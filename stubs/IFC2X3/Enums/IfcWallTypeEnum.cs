// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcWallTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcWallTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcWallTypeEnum(string name) { ename = name; }

        public static readonly IfcWallTypeEnum STANDARD = new IfcWallTypeEnum("STANDARD");
        public static readonly IfcWallTypeEnum POLYGONAL = new IfcWallTypeEnum("POLYGONAL");
        public static readonly IfcWallTypeEnum SHEAR = new IfcWallTypeEnum("SHEAR");
        public static readonly IfcWallTypeEnum ELEMENTEDWALL = new IfcWallTypeEnum("ELEMENTEDWALL");
        public static readonly IfcWallTypeEnum PLUMBINGWALL = new IfcWallTypeEnum("PLUMBINGWALL");
        public static readonly IfcWallTypeEnum USERDEFINED = new IfcWallTypeEnum("USERDEFINED");
        public static readonly IfcWallTypeEnum NOTDEFINED = new IfcWallTypeEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
