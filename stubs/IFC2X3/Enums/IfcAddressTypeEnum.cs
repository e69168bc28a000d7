// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcAddressTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcAddressTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcAddressTypeEnum(string name) { ename = name; }

        public static readonly IfcAddressTypeEnum OFFICE = new IfcAddressTypeEnum("OFFICE");
        public static readonly IfcAddressTypeEnum SITE = new IfcAddressTypeEnum("SITE");
        public static readonly IfcAddressTypeEnum HOME = new IfcAddressTypeEnum("HOME");
        public static readonly IfcAddressTypeEnum DISTRIBUTIONPOINT = new IfcAddressTypeEnum("DISTRIBUTIONPOINT");
        public static readonly IfcAddressTypeEnum USERDEFINED = new IfcAddressTypeEnum("USERDEFINED");

        public override string ToString() { return ename; }
    }
}
