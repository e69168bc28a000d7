// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcCondenserTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcCondenserTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcCondenserTypeEnum(string name) { ename = name; }

        public static readonly IfcCondenserTypeEnum WATERCOOLEDSHELLTUBE = new IfcCondenserTypeEnum("WATERCOOLEDSHELLTUBE");
        public static readonly IfcCondenserTypeEnum WATERCOOLEDSHELLCOIL = new IfcCondenserTypeEnum("WATERCOOLEDSHELLCOIL");
        public static readonly IfcCondenserTypeEnum WATERCOOLEDTUBEINTUBE = new IfcCondenserTypeEnum("WATERCOOLEDTUBEINTUBE");
        public static readonly IfcCondenserTypeEnum WATERCOOLEDBRAZEDPLATE = new IfcCondenserTypeEnum("WATERCOOLEDBRAZEDPLATE");
        public static readonly IfcCondenserTypeEnum AIRCOOLED = new IfcCondenserTypeEnum("AIRCOOLED");
        public static readonly IfcCondenserTypeEnum EVAPORATIVECOOLED = new IfcCondenserTypeEnum("EVAPORATIVECOOLED");
        public static readonly IfcCondenserTypeEnum USERDEFINED = new IfcCondenserTypeEnum("USERDEFINED");
        public static readonly IfcCondenserTypeEnum NOTDEFINED = new IfcCondenserTypeEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
