// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcCooledBeamTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcCooledBeamTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcCooledBeamTypeEnum(string name) { ename = name; }

        public static readonly IfcCooledBeamTypeEnum ACTIVE = new IfcCooledBeamTypeEnum("ACTIVE");
        public static readonly IfcCooledBeamTypeEnum PASSIVE = new IfcCooledBeamTypeEnum("PASSIVE");
        public static readonly IfcCooledBeamTypeEnum USERDEFINED = new IfcCooledBeamTypeEnum("USERDEFINED");
        public static readonly IfcCooledBeamTypeEnum NOTDEFINED = new IfcCooledBeamTypeEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
