// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcSpecularHighlightSelect select; Value holds one of: IfcSpecularExponent, IfcSpecularRoughness.
namespace IFC2X3
{
    public class IfcSpecularHighlightSelect : EbInstanceModel.SELECT
    {
        public IfcSpecularHighlightSelect() { }
        public IfcSpecularHighlightSelect(object value) : base(value) { }
    }
}
