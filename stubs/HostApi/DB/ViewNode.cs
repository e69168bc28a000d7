// Stand-in for the CAD host API: the view being exported.
namespace Autodesk.Revit.DB
{
    public class ViewNode : RenderNode
    {
        internal ViewNode(ElementId viewId) { ViewId = viewId; }

        public ElementId ViewId { get; private set; }
        public int LevelOfDetail { get { return 8; } }
    }
}
