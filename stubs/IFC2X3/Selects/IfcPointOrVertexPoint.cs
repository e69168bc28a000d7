// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcPointOrVertexPoint select; Value holds one of: IfcPoint, IfcVertexPoint.
namespace IFC2X3
{
    public class IfcPointOrVertexPoint : EbInstanceModel.SELECT
    {
        public IfcPointOrVertexPoint() { }
        public IfcPointOrVertexPoint(object value) : base(value) { }
    }
}
