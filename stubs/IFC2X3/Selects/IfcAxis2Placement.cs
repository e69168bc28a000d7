// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcAxis2Placement select; Value holds one of: IfcAxis2Placement2D, IfcAxis2Placement3D.
namespace IFC2X3
{
    public class IfcAxis2Placement : EbInstanceModel.SELECT
    {
        public IfcAxis2Placement() { }
        public IfcAxis2Placement(object value) : base(value) { }
    }
}
