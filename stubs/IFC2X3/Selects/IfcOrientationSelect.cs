// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcOrientationSelect select; Value holds one of: IfcPlaneAngleMeasure, IfcDirection.
namespace IFC2X3
{
    public class IfcOrientationSelect : EbInstanceModel.SELECT
    {
        public IfcOrientationSelect() { }
        public IfcOrientationSelect(object value) : base(value) { }
    }
}
