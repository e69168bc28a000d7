// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcSurfaceTextureEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcSurfaceTextureEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcSurfaceTextureEnum(string name) { ename = name; }

        public static readonly IfcSurfaceTextureEnum BUMP = new IfcSurfaceTextureEnum("BUMP");
        public static readonly IfcSurfaceTextureEnum OPACITY = new IfcSurfaceTextureEnum("OPACITY");
        public static readonly IfcSurfaceTextureEnum REFLECTION = new IfcSurfaceTextureEnum("REFLECTION");
        public static readonly IfcSurfaceTextureEnum SELFILLUMINATION = new IfcSurfaceTextureEnum("SELFILLUMINATION");
        public static readonly IfcSurfaceTextureEnum SHININESS = new IfcSurfaceTextureEnum("SHININESS");
        public static readonly IfcSurfaceTextureEnum SPECULAR = new IfcSurfaceTextureEnum("SPECULAR");
        public static readonly IfcSurfaceTextureEnum TEXTURE = new IfcSurfaceTextureEnum("TEXTURE");
        public static readonly IfcSurfaceTextureEnum TRANSPARENCYMAP = new IfcSurfaceTextureEnum("TRANSPARENCYMAP");
        public static readonly IfcSurfaceTextureEnum NOTDEFINED = new IfcSurfaceTextureEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
