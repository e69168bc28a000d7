// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcOutletTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcOutletTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcOutletTypeEnum(string name) { ename = name; }

        public static readonly IfcOutletTypeEnum AUDIOVISUALOUTLET = new IfcOutletTypeEnum("AUDIOVISUALOUTLET");
        public static readonly IfcOutletTypeEnum COMMUNICATIONSOUTLET = new IfcOutletTypeEnum("COMMUNICATIONSOUTLET");
        public static readonly IfcOutletTypeEnum POWEROUTLET = new IfcOutletTypeEnum("POWEROUTLET");
        public static readonly IfcOutletTypeEnum USERDEFINED = new IfcOutletTypeEnum("USERDEFINED");
        public static readonly IfcOutletTypeEnum NOTDEFINED = new IfcOutletTypeEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
