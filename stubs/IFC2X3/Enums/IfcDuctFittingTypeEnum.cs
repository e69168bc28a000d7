// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcDuctFittingTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcDuctFittingTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcDuctFittingTypeEnum(string name) { ename = name; }

        public static readonly IfcDuctFittingTypeEnum BEND = new IfcDuctFittingTypeEnum("BEND");
        public static readonly IfcDuctFittingTypeEnum CONNECTOR = new IfcDuctFittingTypeEnum("CONNECTOR");
        public static readonly IfcDuctFittingTypeEnum ENTRY = new IfcDuctFittingTypeEnum("ENTRY");
        public static readonly IfcDuctFittingTypeEnum EXIT = new IfcDuctFittingTypeEnum("EXIT");
        public static readonly IfcDuctFittingTypeEnum JUNCTION = new IfcDuctFittingTypeEnum("JUNCTION");
        public static readonly IfcDuctFittingTypeEnum OBSTRUCTION = new IfcDuctFittingTypeEnum("OBSTRUCTION");
        public static readonly IfcDuctFittingTypeEnum TRANSITION = new IfcDuctFittingTypeEnum("TRANSITION");
        public static readonly IfcDuctFittingTypeEnum USERDEFINED = new IfcDuctFittingTypeEnum("USERDEFINED");
        public static readonly IfcDuctFittingTypeEnum NOTDEFINED = new IfcDuctFittingTypeEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
