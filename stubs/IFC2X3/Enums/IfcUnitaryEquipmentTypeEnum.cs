// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcUnitaryEquipmentTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcUnitaryEquipmentTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcUnitaryEquipmentTypeEnum(string name) { ename = name; }

        public static readonly IfcUnitaryEquipmentTypeEnum AIRHANDLER = new IfcUnitaryEquipmentTypeEnum("AIRHANDLER");
        public static readonly IfcUnitaryEquipmentTypeEnum AIRCONDITIONINGUNIT = new IfcUnitaryEquipmentTypeEnum("AIRCONDITIONINGUNIT");
        public static readonly IfcUnitaryEquipmentTypeEnum SPLITSYSTEM = new IfcUnitaryEquipmentTypeEnum("SPLITSYSTEM");
        public static readonly IfcUnitaryEquipmentTypeEnum ROOFTOPUNIT = new IfcUnitaryEquipmentTypeEnum("ROOFTOPUNIT");
        public static readonly IfcUnitaryEquipmentTypeEnum USERDEFINED = new IfcUnitaryEquipmentTypeEnum("USERDEFINED");
        public static readonly IfcUnitaryEquipmentTypeEnum NOTDEFINED = new IfcUnitaryEquipmentTypeEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
