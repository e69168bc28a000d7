// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcDocumentSelect select; Value holds one of: IfcDocumentReference, IfcDocumentInformation.
namespace IFC2X3
{
    public class IfcDocumentSelect : EbInstanceModel.SELECT
    {
        public IfcDocumentSelect() { }
        public IfcDocumentSelect(object value) : base(value) { }
    }
}
