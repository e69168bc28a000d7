// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcStructuralActivityAssignmentSelect select; Value holds one of: IfcStructuralItem, IfcElement.
namespace IFC2X3
{
    public class IfcStructuralActivityAssignmentSelect : EbInstanceModel.SELECT
    {
        public IfcStructuralActivityAssignmentSelect() { }
        public IfcStructuralActivityAssignmentSelect(object value) : base(value) { }
    }
}
