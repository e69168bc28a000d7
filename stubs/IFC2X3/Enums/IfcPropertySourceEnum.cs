// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcPropertySourceEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcPropertySourceEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcPropertySourceEnum(string name) { ename = name; }

        public static readonly IfcPropertySourceEnum DESIGN = new IfcPropertySourceEnum("DESIGN");
        public static readonly IfcPropertySourceEnum DESIGNMAXIMUM = new IfcPropertySourceEnum("DESIGNMAXIMUM");
        public static readonly IfcPropertySourceEnum DESIGNMINIMUM = new IfcPropertySourceEnum("DESIGNMINIMUM");
        public static readonly IfcPropertySourceEnum SIMULATED = new IfcPropertySourceEnum("SIMULATED");
        public static readonly IfcPropertySourceEnum ASBUILT = new IfcPropertySourceEnum("ASBUILT");
        public static readonly IfcPropertySourceEnum COMMISSIONING = new IfcPropertySourceEnum("COMMISSIONING");
        public static readonly IfcPropertySourceEnum MEASURED = new IfcPropertySourceEnum("MEASURED");
        public static readonly IfcPropertySourceEnum USERDEFINED = new IfcPropertySourceEnum("USERDEFINED");
        public static readonly IfcPropertySourceEnum NOTKNOWN = new IfcPropertySourceEnum("NOTKNOWN");

        public override string ToString() { return ename; }
    }
}
