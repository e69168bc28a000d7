// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcColour select; Value holds one of: IfcColourSpecification, IfcPreDefinedColour.
namespace IFC2X3
{
    public class IfcColour : EbInstanceModel.SELECT
    {
        public IfcColour() { }
        public IfcColour(object value) : base(value) { }
    }
}
