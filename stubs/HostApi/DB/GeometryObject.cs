// Stand-in for the CAD host API: base class of geometry objects.
namespace Autodesk.Revit.DB
{
    public abstract class GeometryObject
    {
        public Visibility Visibility { get; set; } = Visibility.Visible;
        public ElementId Id { get; set; } = ElementId.InvalidElementId;
    }
}
