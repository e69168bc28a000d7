// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcDistributionChamberElementTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcDistributionChamberElementTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcDistributionChamberElementTypeEnum(string name) { ename = name; }

        public static readonly IfcDistributionChamberElementTypeEnum FORMEDDUCT = new IfcDistributionChamberElementTypeEnum("FORMEDDUCT");
        public static readonly IfcDistributionChamberElementTypeEnum INSPECTIONCHAMBER = new IfcDistributionChamberElementTypeEnum("INSPECTIONCHAMBER");
        public static readonly IfcDistributionChamberElementTypeEnum INSPECTIONPIT = new IfcDistributionChamberElementTypeEnum("INSPECTIONPIT");
        public static readonly IfcDistributionChamberElementTypeEnum MANHOLE = new IfcDistributionChamberElementTypeEnum("MANHOLE");
        public static readonly IfcDistributionChamberElementTypeEnum METERCHAMBER = new IfcDistributionChamberElementTypeEnum("METERCHAMBER");
        public static readonly IfcDistributionChamberElementTypeEnum SUMP = new IfcDistributionChamberElementTypeEnum("SUMP");
        public static readonly IfcDistributionChamberElementTypeEnum TRENCH = new IfcDistributionChamberElementTypeEnum("TRENCH");
        public static readonly IfcDistributionChamberElementTypeEnum VALVECHAMBER = new IfcDistributionChamberElementTypeEnum("VALVECHAMBER");
        public static readonly IfcDistributionChamberElementTypeEnum USERDEFINED = new IfcDistributionChamberElementTypeEnum("USERDEFINED");
        public static readonly IfcDistributionChamberElementTypeEnum NOTDEFINED = new IfcDistributionChamberElementTypeEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
