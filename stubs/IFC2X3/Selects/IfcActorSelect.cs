// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcActorSelect select; Value holds one of: IfcOrganization, IfcPerson, IfcPersonAndOrganization.
namespace IFC2X3
{
    public class IfcActorSelect : EbInstanceModel.SELECT
    {
        public IfcActorSelect() { }
        public IfcActorSelect(object value) : base(value) { }
    }
}
