// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcObjectReferenceSelect select; Value holds one of: IfcMaterial, IfcPerson, IfcDateAndTime, IfcMaterialList, IfcOrganization, IfcCalendarDate, IfcLocalTime, IfcPersonAndOrganization, IfcMaterialLayer, IfcExternalReference, IfcTimeSeries, IfcAddress, IfcAppliedValue.
namespace IFC2X3
{
    public class IfcObjectReferenceSelect : EbInstanceModel.SELECT
    {
        public IfcObjectReferenceSelect() { }
        public IfcObjectReferenceSelect(object value) : base(value) { }
    }
}
