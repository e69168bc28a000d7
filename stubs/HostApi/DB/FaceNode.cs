// Stand-in for the CAD host API: a face being exported.
namespace Autodesk.Revit.DB
{
    public class FaceNode : RenderNode
    {
        internal FaceNode() { }
    }
}
