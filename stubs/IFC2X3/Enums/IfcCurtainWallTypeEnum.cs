// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcCurtainWallTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcCurtainWallTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcCurtainWallTypeEnum(string name) { ename = name; }

        public static readonly IfcCurtainWallTypeEnum USERDEFINED = new IfcCurtainWallTypeEnum("USERDEFINED");
        public static readonly IfcCurtainWallTypeEnum NOTDEFINED = new IfcCurtainWallTypeEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
