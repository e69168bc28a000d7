// Stand-in for the CAD host API: a straight edge of a solid, shared by two faces.
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class Edge : GeometryObject
    {
        private readonly XYZ m_start, m_end;
        private readonly Face[] m_faces = new Face[2];

        internal Edge(XYZ start, XYZ end, Face first)
        {
            m_start = start;
            m_end = end;
            m_faces[0] = first;
        }

        internal void SetSecondFace(Face face) { m_faces[1] = face; }

        /// <summary>Face 0 runs the edge from start to end, face 1 the other way.</summary>
        public Face GetFace(int index) { return m_faces[index]; }

        public Curve AsCurve() { return Line.CreateBound(m_start, m_end); }

        public Curve AsCurveFollowingFace(Face faceForDir)
        {
            return faceForDir == m_faces[1] ? Line.CreateBound(m_end, m_start) : Line.CreateBound(m_start, m_end);
        }

        public IList<XYZ> Tessellate() { return new List<XYZ> { m_start, m_end }; }

        public XYZ Evaluate(double param) { return m_start + (m_end - m_start) * param; }

        /// <summary>The face parameters of the point at the normalised edge parameter.</summary>
        public UV EvaluateOnFace(double param, Face face)
        {
            XYZ p = Evaluate(param);
            PlanarFace pf = face as PlanarFace;
            return pf != null ? pf.ToUV(p) : new UV(0, 0);
        }
    }
}
