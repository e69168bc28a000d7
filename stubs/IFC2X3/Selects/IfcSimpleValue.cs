// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcSimpleValue select; Value holds one of: IfcInteger, IfcReal, IfcBoolean, IfcIdentifier, IfcText, IfcLabel, IfcLogical.
namespace IFC2X3
{
    public class IfcSimpleValue : EbInstanceModel.SELECT
    {
        public IfcSimpleValue() { }
        public IfcSimpleValue(object value) : base(value) { }
    }
}
