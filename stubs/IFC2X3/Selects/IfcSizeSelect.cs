// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcSizeSelect select; Value holds one of: IfcLengthMeasure, IfcPositiveLengthMeasure, IfcNormalisedRatioMeasure, IfcPositiveRatioMeasure.
namespace IFC2X3
{
    public class IfcSizeSelect : EbInstanceModel.SELECT
    {
        public IfcSizeSelect() { }
        public IfcSizeSelect(object value) : base(value) { }
    }
}
