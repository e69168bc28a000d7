// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcServiceLifeTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcServiceLifeTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcServiceLifeTypeEnum(string name) { ename = name; }

        public static readonly IfcServiceLifeTypeEnum ACTUALSERVICELIFE = new IfcServiceLifeTypeEnum("ACTUALSERVICELIFE");
        public static readonly IfcServiceLifeTypeEnum EXPECTEDSERVICELIFE = new IfcServiceLifeTypeEnum("EXPECTEDSERVICELIFE");
        public static readonly IfcServiceLifeTypeEnum OPTIMISTICREFERENCESERVICELIFE = new IfcServiceLifeTypeEnum("OPTIMISTICREFERENCESERVICELIFE");
        public static readonly IfcServiceLifeTypeEnum PESSIMISTICREFERENCESERVICELIFE = new IfcServiceLifeTypeEnum("PESSIMISTICREFERENCESERVICELIFE");
        public static readonly IfcServiceLifeTypeEnum REFERENCESERVICELIFE = new IfcServiceLifeTypeEnum("REFERENCESERVICELIFE");

        public override string ToString() { return ename; }
    }
}
