// Stand-in for the CAD host API: a silhouette of a curved face being exported (2-D export).
namespace Autodesk.Revit.DB
{
    public class FaceSilhouetteNode : RenderNode
    {
        internal FaceSilhouetteNode() { }
    }
}
