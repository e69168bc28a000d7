// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcDuctSilencerTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcDuctSilencerTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcDuctSilencerTypeEnum(string name) { ename = name; }

        public static readonly IfcDuctSilencerTypeEnum FLATOVAL = new IfcDuctSilencerTypeEnum("FLATOVAL");
        public static readonly IfcDuctSilencerTypeEnum RECTANGULAR = new IfcDuctSilencerTypeEnum("RECTANGULAR");
        public static readonly IfcDuctSilencerTypeEnum ROUND = new IfcDuctSilencerTypeEnum("ROUND");
        public static readonly IfcDuctSilencerTypeEnum USERDEFINED = new IfcDuctSilencerTypeEnum("USERDEFINED");
        public static readonly IfcDuctSilencerTypeEnum NOTDEFINED = new IfcDuctSilencerTypeEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
