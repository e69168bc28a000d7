// Stand-in for the CAD host API: a linked model being exported, with its transform.
namespace Autodesk.Revit.DB
{
    public class LinkNode : RenderNode
    {
        private readonly Transform m_transform;

        internal LinkNode(Transform transform) { m_transform = transform; }

        public Transform GetTransform() { return new Transform(m_transform); }
    }
}
