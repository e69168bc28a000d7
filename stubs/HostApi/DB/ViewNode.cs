// Stand-in for the CAD host API: the view being exported.
namespace Autodesk.Revit.DB
{
    public class ViewNode : RenderNode
    {
        internal ViewNode() { }
    }
}
