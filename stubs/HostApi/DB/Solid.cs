// Stand-in for the CAD host API: a closed solid body. Here it is held as a set of convex cells with disjoint interiors
// (real volume, centroid, booleans, plane cuts); faces and edges are derived from the cells' outer boundary.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class Solid : GeometryObject, IDisposable
    {
        internal List<ConvexCell> Cells { get; private set; }
        internal int HistoryKey { get; set; } = -1;
        private FaceArray m_faces;
        private EdgeArray m_edges;

        internal Solid(IEnumerable<ConvexCell> cells)
        {
            SetCells(cells);
        }

        internal void SetCells(IEnumerable<ConvexCell> cells)
        {
            Cells = cells.Where(c => c != null).ToList();
            m_faces = null;
            m_edges = null;
        }

        public bool IsValidObject { get; private set; } = true;

        public void Dispose()
        {
            // Dispose only clears this flag in this stub: Volume, Faces and the other members keep
            // working afterwards, unlike Revit, where using a disposed object throws.
            IsValidObject = false;
        }

        public double Volume { get { return Cells.Sum(c => c.Volume); } }

        public XYZ ComputeCentroid()
        {
            double v = 0;
            Vec s = new Vec(0, 0, 0);
            foreach (var c in Cells)
            {
                double cv = c.Volume;
                v += cv;
                s = s + c.Centroid * cv;
            }
            // A solid with no cells or zero total volume gives the origin here rather than an
            // error.
            return v == 0 ? XYZ.Zero : (s * (1.0 / v)).ToXYZ();
        }

        public FaceArray Faces
        {
            get
            {
                if (m_faces == null)
                    BuildTopology();
                return m_faces;
            }
        }

        public EdgeArray Edges
        {
            get
            {
                if (m_edges == null)
                    BuildTopology();
                return m_edges;
            }
        }

        /// <summary>The parts of the curve inside the solid, as line segments in curve order.</summary>
        public SolidCurveIntersection IntersectWithCurve(Curve curve, SolidCurveIntersectionOptions options)
        {
            // Curves are tessellated and every inside part comes back as a straight Line between
            // tessellation points, so an arc gives chords, unlike Revit, which returns pieces of
            // the original curve; the mode in the options is only copied into the result, and
            // inside parts are always what is computed.
            IList<XYZ> pts = curve.Tessellate();
            var intervals = new List<KeyValuePair<double, double>>();
            for (int i = 0; i + 1 < pts.Count; i++)
            {
                Vec a = Vec.From(pts[i]), b = Vec.From(pts[i + 1]);
                foreach (var cell in Cells)
                {
                    double t0, t1;
                    if (cell.ClipSegment(a, b, out t0, out t1))
                        intervals.Add(new KeyValuePair<double, double>(i + t0, i + t1));
                }
            }
            var merged = new List<KeyValuePair<double, double>>();
            foreach (var iv in intervals.OrderBy(x => x.Key))
            {
                if (merged.Count > 0 && iv.Key <= merged[merged.Count - 1].Value + 1e-9)
                {
                    var last = merged[merged.Count - 1];
                    merged[merged.Count - 1] = new KeyValuePair<double, double>(last.Key, Math.Max(last.Value, iv.Value));
                }
                else
                    merged.Add(iv);
            }
            Func<double, XYZ> at = t =>
            {
                int i = Math.Min((int)Math.Floor(t), pts.Count - 2);
                return pts[i] + (pts[i + 1] - pts[i]) * (t - i);
            };
            var segments = new List<Curve>();
            foreach (var iv in merged)
            {
                XYZ s = at(iv.Key), e = at(iv.Value);
                if (s.DistanceTo(e) > 1e-9)
                    segments.Add(Line.CreateBound(s, e));
            }
            return new SolidCurveIntersection(segments, options == null ? SolidCurveIntersectionMode.CurveSegmentsInside : options.ResultType);
        }

        private static string Key(Vec p)
        {
            return Math.Round(p.X * 1e6).ToString() + "," + Math.Round(p.Y * 1e6).ToString() + "," + Math.Round(p.Z * 1e6).ToString();
        }

        /// <summary>
        /// Outer boundary of the cell set: faces shared by two cells are dropped, coplanar faces
        /// facing the same way are merged into one face with outer and inner loops.
        /// </summary>
        private void BuildTopology()
        {
            var polys = new List<Tuple<int, List<Vec>, Vec, double>>();
            for (int ci = 0; ci < Cells.Count; ci++)
                foreach (var f in Cells[ci].Faces)
                {
                    Vec n = PolygonMath.Newell(f).Unit;
                    polys.Add(Tuple.Create(ci, f, n, n.Dot(PolygonMath.Centroid(f))));
                }
            var outer = polys.Where(p => !polys.Any(q => q.Item1 != p.Item1 && q.Item3.Dot(p.Item3) < -0.999999
                    && Math.Abs(q.Item4 + p.Item4) < 1e-7 && PolygonMath.Newell(p.Item2).Length <= PolygonMath.Newell(q.Item2).Length + 1e-9
                    && PolygonMath.Contains(q.Item2, PolygonMath.Centroid(p.Item2)))).ToList();

            var groups = new List<List<Tuple<int, List<Vec>, Vec, double>>>();
            foreach (var p in outer)
            {
                var g = groups.FirstOrDefault(x => x[0].Item3.Dot(p.Item3) > 0.999999 && Math.Abs(x[0].Item4 - p.Item4) < 1e-7);
                if (g == null)
                    groups.Add(g = new List<Tuple<int, List<Vec>, Vec, double>>());
                g.Add(p);
            }

            var faceLoops = new List<KeyValuePair<Vec, List<List<Vec>>>>();
            foreach (var g in groups)
            {
                Vec n = g[0].Item3;
                var loops = MergeLoops(g.Select(x => x.Item2).ToList());
                if (loops == null)
                {
                    foreach (var x in g)
                        faceLoops.Add(new KeyValuePair<Vec, List<List<Vec>>>(n, new List<List<Vec>> { x.Item2 }));
                    continue;
                }
                var outers = loops.Where(l => PolygonMath.Newell(l).Dot(n) > 0).OrderByDescending(l => PolygonMath.Newell(l).Length).ToList();
                var holes = loops.Where(l => PolygonMath.Newell(l).Dot(n) <= 0).ToList();
                var faces = outers.Select(o => new List<List<Vec>> { o }).ToList();
                foreach (var h in holes)
                {
                    var owner = faces.FirstOrDefault(f => PolygonMath.Contains(f[0], h[0])) ?? faces.FirstOrDefault();
                    if (owner != null)
                        owner.Add(h);
                }
                foreach (var f in faces)
                    faceLoops.Add(new KeyValuePair<Vec, List<List<Vec>>>(n, f));
            }

            m_faces = new FaceArray();
            m_edges = new EdgeArray();
            var edgeMap = new Dictionary<string, Edge>();
            foreach (var fl in faceLoops)
            {
                // Every face built here is a PlanarFace taken from the flat faces of the convex
                // cells, unlike Revit, whose solids can also carry curved faces such as
                // cylindrical ones.
                var face = new PlanarFace(fl.Key, fl.Value);
                var eaa = new EdgeArrayArray();
                foreach (var loop in fl.Value)
                {
                    var ea = new EdgeArray();
                    for (int i = 0; i < loop.Count; i++)
                    {
                        Vec a = loop[i], b = loop[(i + 1) % loop.Count];
                        string ka = Key(a), kb = Key(b);
                        string key = string.CompareOrdinal(ka, kb) < 0 ? ka + "|" + kb : kb + "|" + ka;
                        Edge e;
                        if (!edgeMap.TryGetValue(key, out e) || e.GetFace(1) != null)
                        {
                            e = new Edge(a.ToXYZ(), b.ToXYZ(), face);
                            edgeMap[key] = e;
                            m_edges.Append(e);
                        }
                        else
                            e.SetSecondFace(face);
                        ea.Append(e);
                    }
                    eaa.Append(ea);
                }
                face.SetEdgeLoops(eaa);
                m_faces.Append(face);
            }
        }

        /// <summary>Boundary loops of coplanar polygons facing one way; null when they do not chain.</summary>
        private static List<List<Vec>> MergeLoops(List<List<Vec>> polys)
        {
            var edges = new List<KeyValuePair<Vec, Vec>>();
            foreach (var p in polys)
                for (int i = 0; i < p.Count; i++)
                    edges.Add(new KeyValuePair<Vec, Vec>(p[i], p[(i + 1) % p.Count]));
            var keyed = edges.Select(e => new { e, ka = Key(e.Key), kb = Key(e.Value) }).ToList();
            var remaining = keyed.Where(x => !keyed.Any(y => y.ka == x.kb && y.kb == x.ka)).ToList();
            var byStart = new Dictionary<string, List<KeyValuePair<Vec, Vec>>>();
            foreach (var x in remaining)
            {
                if (!byStart.ContainsKey(x.ka))
                    byStart[x.ka] = new List<KeyValuePair<Vec, Vec>>();
                byStart[x.ka].Add(x.e);
            }
            var loops = new List<List<Vec>>();
            int left = remaining.Count;
            while (left > 0)
            {
                var startKey = byStart.First(kv => kv.Value.Count > 0).Key;
                var loop = new List<Vec>();
                string k = startKey;
                do
                {
                    List<KeyValuePair<Vec, Vec>> outs;
                    if (!byStart.TryGetValue(k, out outs) || outs.Count == 0)
                        return null;
                    var e = outs[0];
                    outs.RemoveAt(0);
                    left--;
                    loop.Add(e.Key);
                    k = Key(e.Value);
                } while (k != startKey);
                loop = PolygonMath.Clean(loop);
                if (loop.Count >= 3)
                    loops.Add(loop);
            }
            return loops;
        }
    }
}
