// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcPermeableCoveringOperationEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcPermeableCoveringOperationEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcPermeableCoveringOperationEnum(string name) { ename = name; }

        public static readonly IfcPermeableCoveringOperationEnum GRILL = new IfcPermeableCoveringOperationEnum("GRILL");
        public static readonly IfcPermeableCoveringOperationEnum LOUVER = new IfcPermeableCoveringOperationEnum("LOUVER");
        public static readonly IfcPermeableCoveringOperationEnum SCREEN = new IfcPermeableCoveringOperationEnum("SCREEN");
        public static readonly IfcPermeableCoveringOperationEnum USERDEFINED = new IfcPermeableCoveringOperationEnum("USERDEFINED");
        public static readonly IfcPermeableCoveringOperationEnum NOTDEFINED = new IfcPermeableCoveringOperationEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
