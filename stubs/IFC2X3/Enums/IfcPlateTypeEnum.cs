// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcPlateTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcPlateTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcPlateTypeEnum(string name) { ename = name; }

        public static readonly IfcPlateTypeEnum CURTAIN_PANEL = new IfcPlateTypeEnum("CURTAIN_PANEL");
        public static readonly IfcPlateTypeEnum SHEET = new IfcPlateTypeEnum("SHEET");
        public static readonly IfcPlateTypeEnum USERDEFINED = new IfcPlateTypeEnum("USERDEFINED");
        public static readonly IfcPlateTypeEnum NOTDEFINED = new IfcPlateTypeEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
