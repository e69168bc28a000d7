// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcBeamTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcBeamTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcBeamTypeEnum(string name) { ename = name; }

        public static readonly IfcBeamTypeEnum BEAM = new IfcBeamTypeEnum("BEAM");
        public static readonly IfcBeamTypeEnum JOIST = new IfcBeamTypeEnum("JOIST");
        public static readonly IfcBeamTypeEnum LINTEL = new IfcBeamTypeEnum("LINTEL");
        public static readonly IfcBeamTypeEnum T_BEAM = new IfcBeamTypeEnum("T_BEAM");
        public static readonly IfcBeamTypeEnum USERDEFINED = new IfcBeamTypeEnum("USERDEFINED");
        public static readonly IfcBeamTypeEnum NOTDEFINED = new IfcBeamTypeEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
