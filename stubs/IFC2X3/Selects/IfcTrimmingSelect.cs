// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcTrimmingSelect select; Value holds one of: IfcCartesianPoint, IfcParameterValue.
namespace IFC2X3
{
    public class IfcTrimmingSelect : EbInstanceModel.SELECT
    {
        public IfcTrimmingSelect() { }
        public IfcTrimmingSelect(object value) : base(value) { }
    }
}
