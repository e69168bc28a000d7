// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcClassificationNotationSelect select; Value holds one of: IfcClassificationNotation, IfcClassificationReference.
namespace IFC2X3
{
    public class IfcClassificationNotationSelect : EbInstanceModel.SELECT
    {
        public IfcClassificationNotationSelect() { }
        public IfcClassificationNotationSelect(object value) : base(value) { }
    }
}
