// Stand-in for the CAD host API: an edge of a face being exported (2-D export).
namespace Autodesk.Revit.DB
{
    public class FaceEdgeNode : RenderNode
    {
        private readonly Edge m_edge;

        internal FaceEdgeNode(Edge edge) { m_edge = edge; }

        public Edge GetFaceEdge() { return m_edge; }
    }
}
