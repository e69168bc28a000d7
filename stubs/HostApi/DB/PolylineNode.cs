// Stand-in for the CAD host API: a polyline being exported.
namespace Autodesk.Revit.DB
{
    public class PolylineNode : RenderNode
    {
        internal PolylineNode() { }
    }
}
