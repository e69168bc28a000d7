// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcDimensionExtentUsage enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcDimensionExtentUsage : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcDimensionExtentUsage(string name) { ename = name; }

        public static readonly IfcDimensionExtentUsage ORIGIN = new IfcDimensionExtentUsage("ORIGIN");
        public static readonly IfcDimensionExtentUsage TARGET = new IfcDimensionExtentUsage("TARGET");

        public override string ToString() { return ename; }
    }
}
