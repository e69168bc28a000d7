// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcColourOrFactor select; Value holds one of: IfcColourRgb, IfcNormalisedRatioMeasure.
namespace IFC2X3
{
    public class IfcColourOrFactor : EbInstanceModel.SELECT
    {
        public IfcColourOrFactor() { }
        public IfcColourOrFactor(object value) : base(value) { }
    }
}
