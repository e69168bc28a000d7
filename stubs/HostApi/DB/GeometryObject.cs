// Stand-in for the CAD host API: base class of geometry objects.
namespace Autodesk.Revit.DB
{
    public abstract class GeometryObject
    {
        public ElementId GraphicsStyleId { get; set; } = ElementId.InvalidElementId;
        public bool IsElementGeometry { get; set; }
        public Visibility Visibility { get; set; } = Visibility.Visible;
        public ElementId Id { get; set; } = ElementId.InvalidElementId;
    }
}
