// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcFanTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcFanTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcFanTypeEnum(string name) { ename = name; }

        public static readonly IfcFanTypeEnum CENTRIFUGALFORWARDCURVED = new IfcFanTypeEnum("CENTRIFUGALFORWARDCURVED");
        public static readonly IfcFanTypeEnum CENTRIFUGALRADIAL = new IfcFanTypeEnum("CENTRIFUGALRADIAL");
        public static readonly IfcFanTypeEnum CENTRIFUGALBACKWARDINCLINEDCURVED = new IfcFanTypeEnum("CENTRIFUGALBACKWARDINCLINEDCURVED");
        public static readonly IfcFanTypeEnum CENTRIFUGALAIRFOIL = new IfcFanTypeEnum("CENTRIFUGALAIRFOIL");
        public static readonly IfcFanTypeEnum TUBEAXIAL = new IfcFanTypeEnum("TUBEAXIAL");
        public static readonly IfcFanTypeEnum VANEAXIAL = new IfcFanTypeEnum("VANEAXIAL");
        public static readonly IfcFanTypeEnum PROPELLORAXIAL = new IfcFanTypeEnum("PROPELLORAXIAL");
        public static readonly IfcFanTypeEnum USERDEFINED = new IfcFanTypeEnum("USERDEFINED");
        public static readonly IfcFanTypeEnum NOTDEFINED = new IfcFanTypeEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
