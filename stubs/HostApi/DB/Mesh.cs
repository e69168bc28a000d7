// Stand-in for the CAD host API: a triangulated mesh: vertices and triangles that index them.
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class Mesh : GeometryObject
    {
        private readonly List<int[]> m_triangles;

        /// <summary>Host-only: a mesh of the vertices and the triangles (three vertex indices each).</summary>
        public Mesh(IList<XYZ> vertices, IEnumerable<int[]> triangles)
        {
            Vertices = new List<XYZ>(vertices);
            m_triangles = triangles.Select(t => new[] { t[0], t[1], t[2] }).ToList();
            foreach (int[] t in m_triangles)
                if (t.Any(i => i < 0 || i >= Vertices.Count))
                    throw new Autodesk.Revit.Exceptions.ArgumentOutOfRangeException("triangles", "A triangle refers to a vertex the mesh does not have.");
        }

        public IList<XYZ> Vertices { get; private set; }
        public int NumTriangles { get { return m_triangles.Count; } }
        public MeshTriangle get_Triangle(int idx) { return new MeshTriangle(this, m_triangles[idx]); }

        /// <summary>A copy of the mesh with every vertex moved by the transform.</summary>
        public Mesh get_Transformed(Transform transform) { return new Mesh(Vertices.Select(transform.OfPoint).ToList(), m_triangles); }
    }
}
