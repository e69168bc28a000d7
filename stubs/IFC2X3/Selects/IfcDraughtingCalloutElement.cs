// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcDraughtingCalloutElement select; Value holds one of: IfcAnnotationCurveOccurrence, IfcAnnotationTextOccurrence, IfcAnnotationSymbolOccurrence.
namespace IFC2X3
{
    public class IfcDraughtingCalloutElement : EbInstanceModel.SELECT
    {
        public IfcDraughtingCalloutElement() { }
        public IfcDraughtingCalloutElement(object value) : base(value) { }
    }
}
