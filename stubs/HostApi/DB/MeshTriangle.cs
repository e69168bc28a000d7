// Stand-in for the CAD host API: one triangle of a mesh: its three vertices and their indices in the mesh.
namespace Autodesk.Revit.DB
{
    public class MeshTriangle
    {
        private readonly Mesh m_mesh;
        private readonly int[] m_indices;

        internal MeshTriangle(Mesh mesh, int[] indices)
        {
            m_mesh = mesh;
            m_indices = indices;
        }

        public XYZ get_Vertex(int idx) { return m_mesh.Vertices[m_indices[idx]]; }
        public uint get_Index(int idx) { return (uint)m_indices[idx]; }
    }
}
