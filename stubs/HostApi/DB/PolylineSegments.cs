// Stand-in for the CAD host API: a chain of lines drawn by an element in 2-D export (e.g. a tessellated arc).
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class PolylineSegments
    {
        private readonly List<XYZ> m_vertices;

        internal PolylineSegments(IList<XYZ> vertices, LineProperties properties)
        {
            m_vertices = new List<XYZ>(vertices); LineProperties = properties;
        }

        public LineProperties LineProperties { get; private set; }
        public IList<XYZ> GetVertices() { return new List<XYZ>(m_vertices); }
    }
}
