// Stand-in for the CAD host API: an instance of a family (door, window, furniture ...). Its plan drawing
// is held in model coordinates (HostPlanCurves).
namespace Autodesk.Revit.DB
{
    public class FamilyInstance : Element
    {
        /// <summary>Settable by the host only: the direction the instance faces.</summary>
        public XYZ FacingOrientation { get; set; } = XYZ.BasisY;
        /// <summary>Settable by the host only: the direction along the instance's hand side.</summary>
        public XYZ HandOrientation { get; set; } = XYZ.BasisX;
        /// <summary>Settable by the host only: the element hosting the instance (e.g. the wall of a door).</summary>
        public Element Host { get; set; }
        /// <summary>Settable by the host only: the family type the instance is placed from.</summary>
        public FamilySymbol Symbol { get; set; }
        public override ElementId GetTypeId() { return Symbol != null ? Symbol.Id : ElementId.InvalidElementId; }
    }
}
