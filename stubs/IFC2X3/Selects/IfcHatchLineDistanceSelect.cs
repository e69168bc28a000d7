// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcHatchLineDistanceSelect select; Value holds one of: IfcOneDirectionRepeatFactor, IfcPositiveLengthMeasure.
namespace IFC2X3
{
    public class IfcHatchLineDistanceSelect : EbInstanceModel.SELECT
    {
        public IfcHatchLineDistanceSelect() { }
        public IfcHatchLineDistanceSelect(object value) : base(value) { }
    }
}
