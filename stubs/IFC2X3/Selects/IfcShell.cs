// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcShell select; Value holds one of: IfcClosedShell, IfcOpenShell.
namespace IFC2X3
{
    public class IfcShell : EbInstanceModel.SELECT
    {
        public IfcShell() { }
        public IfcShell(object value) : base(value) { }
    }
}
