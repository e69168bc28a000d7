// Stand-in for the CAD host API: an instance (of a family symbol) being exported, with its transform.
namespace Autodesk.Revit.DB
{
    public class InstanceNode : RenderNode
    {
        private readonly Transform m_transform;

        internal InstanceNode(Transform transform) { m_transform = transform; }

        public Transform GetTransform() { return new Transform(m_transform); }
    }
}
