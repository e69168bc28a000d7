// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcControllerTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcControllerTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcControllerTypeEnum(string name) { ename = name; }

        public static readonly IfcControllerTypeEnum FLOATING = new IfcControllerTypeEnum("FLOATING");
        public static readonly IfcControllerTypeEnum PROPORTIONAL = new IfcControllerTypeEnum("PROPORTIONAL");
        public static readonly IfcControllerTypeEnum PROPORTIONALINTEGRAL = new IfcControllerTypeEnum("PROPORTIONALINTEGRAL");
        public static readonly IfcControllerTypeEnum PROPORTIONALINTEGRALDERIVATIVE = new IfcControllerTypeEnum("PROPORTIONALINTEGRALDERIVATIVE");
        public static readonly IfcControllerTypeEnum TIMEDTWOPOSITION = new IfcControllerTypeEnum("TIMEDTWOPOSITION");
        public static readonly IfcControllerTypeEnum TWOPOSITION = new IfcControllerTypeEnum("TWOPOSITION");
        public static readonly IfcControllerTypeEnum USERDEFINED = new IfcControllerTypeEnum("USERDEFINED");
        public static readonly IfcControllerTypeEnum NOTDEFINED = new IfcControllerTypeEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
