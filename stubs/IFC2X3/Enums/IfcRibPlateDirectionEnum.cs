// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcRibPlateDirectionEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcRibPlateDirectionEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcRibPlateDirectionEnum(string name) { ename = name; }

        public static readonly IfcRibPlateDirectionEnum DIRECTION_X = new IfcRibPlateDirectionEnum("DIRECTION_X");
        public static readonly IfcRibPlateDirectionEnum DIRECTION_Y = new IfcRibPlateDirectionEnum("DIRECTION_Y");

        public override string ToString() { return ename; }
    }
}
