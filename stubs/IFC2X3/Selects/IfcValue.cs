// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcValue select; Value holds one of: IfcMeasureValue, IfcSimpleValue, IfcDerivedMeasureValue.
namespace IFC2X3
{
    public class IfcValue : EbInstanceModel.SELECT
    {
        public IfcValue() { }
        public IfcValue(object value) : base(value) { }
    }
}
