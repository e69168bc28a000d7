// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcPipeFittingTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcPipeFittingTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcPipeFittingTypeEnum(string name) { ename = name; }

        public static readonly IfcPipeFittingTypeEnum BEND = new IfcPipeFittingTypeEnum("BEND");
        public static readonly IfcPipeFittingTypeEnum CONNECTOR = new IfcPipeFittingTypeEnum("CONNECTOR");
        public static readonly IfcPipeFittingTypeEnum ENTRY = new IfcPipeFittingTypeEnum("ENTRY");
        public static readonly IfcPipeFittingTypeEnum EXIT = new IfcPipeFittingTypeEnum("EXIT");
        public static readonly IfcPipeFittingTypeEnum JUNCTION = new IfcPipeFittingTypeEnum("JUNCTION");
        public static readonly IfcPipeFittingTypeEnum OBSTRUCTION = new IfcPipeFittingTypeEnum("OBSTRUCTION");
        public static readonly IfcPipeFittingTypeEnum TRANSITION = new IfcPipeFittingTypeEnum("TRANSITION");
        public static readonly IfcPipeFittingTypeEnum USERDEFINED = new IfcPipeFittingTypeEnum("USERDEFINED");
        public static readonly IfcPipeFittingTypeEnum NOTDEFINED = new IfcPipeFittingTypeEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
