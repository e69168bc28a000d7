// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcBooleanOperand select; Value holds one of: IfcSolidModel, IfcHalfSpaceSolid, IfcBooleanResult, IfcCsgPrimitive3D.
namespace IFC2X3
{
    public class IfcBooleanOperand : EbInstanceModel.SELECT
    {
        public IfcBooleanOperand() { }
        public IfcBooleanOperand(object value) : base(value) { }
    }
}
