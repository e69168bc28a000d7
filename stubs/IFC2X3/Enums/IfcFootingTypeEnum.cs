// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcFootingTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcFootingTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcFootingTypeEnum(string name) { ename = name; }

        public static readonly IfcFootingTypeEnum FOOTING_BEAM = new IfcFootingTypeEnum("FOOTING_BEAM");
        public static readonly IfcFootingTypeEnum PAD_FOOTING = new IfcFootingTypeEnum("PAD_FOOTING");
        public static readonly IfcFootingTypeEnum PILE_CAP = new IfcFootingTypeEnum("PILE_CAP");
        public static readonly IfcFootingTypeEnum STRIP_FOOTING = new IfcFootingTypeEnum("STRIP_FOOTING");
        public static readonly IfcFootingTypeEnum USERDEFINED = new IfcFootingTypeEnum("USERDEFINED");
        public static readonly IfcFootingTypeEnum NOTDEFINED = new IfcFootingTypeEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
