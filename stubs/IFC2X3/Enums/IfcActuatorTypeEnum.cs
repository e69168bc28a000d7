// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcActuatorTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcActuatorTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcActuatorTypeEnum(string name) { ename = name; }

        public static readonly IfcActuatorTypeEnum ELECTRICACTUATOR = new IfcActuatorTypeEnum("ELECTRICACTUATOR");
        public static readonly IfcActuatorTypeEnum HANDOPERATEDACTUATOR = new IfcActuatorTypeEnum("HANDOPERATEDACTUATOR");
        public static readonly IfcActuatorTypeEnum HYDRAULICACTUATOR = new IfcActuatorTypeEnum("HYDRAULICACTUATOR");
        public static readonly IfcActuatorTypeEnum PNEUMATICACTUATOR = new IfcActuatorTypeEnum("PNEUMATICACTUATOR");
        public static readonly IfcActuatorTypeEnum THERMOSTATICACTUATOR = new IfcActuatorTypeEnum("THERMOSTATICACTUATOR");
        public static readonly IfcActuatorTypeEnum USERDEFINED = new IfcActuatorTypeEnum("USERDEFINED");
        public static readonly IfcActuatorTypeEnum NOTDEFINED = new IfcActuatorTypeEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
