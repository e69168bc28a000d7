// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcArithmeticOperatorEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcArithmeticOperatorEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcArithmeticOperatorEnum(string name) { ename = name; }

        public static readonly IfcArithmeticOperatorEnum ADD = new IfcArithmeticOperatorEnum("ADD");
        public static readonly IfcArithmeticOperatorEnum DIVIDE = new IfcArithmeticOperatorEnum("DIVIDE");
        public static readonly IfcArithmeticOperatorEnum MULTIPLY = new IfcArithmeticOperatorEnum("MULTIPLY");
        public static readonly IfcArithmeticOperatorEnum SUBTRACT = new IfcArithmeticOperatorEnum("SUBTRACT");

        public override string ToString() { return ename; }
    }
}
