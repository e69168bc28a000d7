// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcCsgSelect select; Value holds one of: IfcBooleanResult, IfcCsgPrimitive3D.
namespace IFC2X3
{
    public class IfcCsgSelect : EbInstanceModel.SELECT
    {
        public IfcCsgSelect() { }
        public IfcCsgSelect(object value) : base(value) { }
    }
}
