// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcCoilTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcCoilTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcCoilTypeEnum(string name) { ename = name; }

        public static readonly IfcCoilTypeEnum DXCOOLINGCOIL = new IfcCoilTypeEnum("DXCOOLINGCOIL");
        public static readonly IfcCoilTypeEnum WATERCOOLINGCOIL = new IfcCoilTypeEnum("WATERCOOLINGCOIL");
        public static readonly IfcCoilTypeEnum STEAMHEATINGCOIL = new IfcCoilTypeEnum("STEAMHEATINGCOIL");
        public static readonly IfcCoilTypeEnum WATERHEATINGCOIL = new IfcCoilTypeEnum("WATERHEATINGCOIL");
        public static readonly IfcCoilTypeEnum ELECTRICHEATINGCOIL = new IfcCoilTypeEnum("ELECTRICHEATINGCOIL");
        public static readonly IfcCoilTypeEnum GASHEATINGCOIL = new IfcCoilTypeEnum("GASHEATINGCOIL");
        public static readonly IfcCoilTypeEnum USERDEFINED = new IfcCoilTypeEnum("USERDEFINED");
        public static readonly IfcCoilTypeEnum NOTDEFINED = new IfcCoilTypeEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
