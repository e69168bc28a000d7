// Stand-in for the CAD host API: options of Element.get_Geometry (made by Application.Create.NewGeometryOptions).
namespace Autodesk.Revit.DB
{
    public class Options
    {
        public bool ComputeReferences { get; set; }
        public ViewDetailLevel DetailLevel { get; set; } = ViewDetailLevel.Undefined;
        public bool IncludeNonVisibleObjects { get; set; }
        public View View { get; set; }
    }
}
