// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcLibrarySelect select; Value holds one of: IfcLibraryReference, IfcLibraryInformation.
namespace IFC2X3
{
    public class IfcLibrarySelect : EbInstanceModel.SELECT
    {
        public IfcLibrarySelect() { }
        public IfcLibrarySelect(object value) : base(value) { }
    }
}
