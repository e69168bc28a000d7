// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcLayeredItem select; Value holds one of: IfcRepresentationItem, IfcRepresentation.
namespace IFC2X3
{
    public class IfcLayeredItem : EbInstanceModel.SELECT
    {
        public IfcLayeredItem() { }
        public IfcLayeredItem(object value) : base(value) { }
    }
}
