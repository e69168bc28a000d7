// Stand-in for the CAD host API: internal convex polyhedron of the stand-in solid kernel (no host counterpart).
// A stand-in Solid is a set of such cells with disjoint interiors.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    internal class ConvexCell
    {
        /// <summary>Planar faces, each counter-clockwise seen from outside.</summary>
        public List<List<Vec>> Faces { get; private set; }

        private ConvexCell(List<List<Vec>> faces) { Faces = faces; }

        /// <summary>Builds a cell from face polygons of a convex body, orienting each one outward.</summary>
        public static ConvexCell FromFaces(IEnumerable<IList<Vec>> faces)
        {
            var cleaned = faces.Select(f => PolygonMath.Clean(f)).Where(f => f.Count >= 3 && PolygonMath.Newell(f).Length > 1e-10).ToList();
            if (cleaned.Count < 4)
                return null;
            Vec c = PolygonMath.Centroid(cleaned.SelectMany(f => f).ToList());
            var oriented = new List<List<Vec>>();
            foreach (var f in cleaned)
            {
                Vec n = PolygonMath.Newell(f);
                if (n.Dot(PolygonMath.Centroid(f) - c) < 0)
                    f.Reverse();
                oriented.Add(f);
            }
            var cell = new ConvexCell(oriented);
            return cell.Volume > 1e-12 ? cell : null;
        }

        /// <summary>A prism: a convex base polygon swept along a vector.</summary>
        public static ConvexCell Prism(IList<Vec> basePoly, Vec dir)
        {
            var faces = new List<IList<Vec>>();
            faces.Add(basePoly.ToList());
            faces.Add(basePoly.Select(p => p + dir).ToList());
            for (int i = 0; i < basePoly.Count; i++)
            {
                Vec a = basePoly[i], b = basePoly[(i + 1) % basePoly.Count];
                faces.Add(new List<Vec> { a, b, b + dir, a + dir });
            }
            return FromFaces(faces);
        }

        public IEnumerable<Vec> Points { get { return Faces.SelectMany(f => f); } }

        /// <summary>Face planes as (outward unit normal, offset): inside is n.p &lt;= d.</summary>
        public IEnumerable<KeyValuePair<Vec, double>> Planes
        {
            get
            {
                foreach (var f in Faces)
                {
                    Vec n = PolygonMath.Newell(f).Unit;
                    yield return new KeyValuePair<Vec, double>(n, n.Dot(PolygonMath.Centroid(f)));
                }
            }
        }

        public double Volume
        {
            get
            {
                double v = 0;
                Vec o = Faces[0][0];
                foreach (var f in Faces)
                    for (int i = 1; i + 1 < f.Count; i++)
                        v += (f[0] - o).Dot((f[i] - o).Cross(f[i + 1] - o)) / 6.0;
                return v;
            }
        }

        public Vec Centroid
        {
            get
            {
                double v = 0;
                Vec s = new Vec(0, 0, 0);
                Vec o = Faces[0][0];
                foreach (var f in Faces)
                    for (int i = 1; i + 1 < f.Count; i++)
                    {
                        double tv = (f[0] - o).Dot((f[i] - o).Cross(f[i + 1] - o)) / 6.0;
                        v += tv;
                        s = s + (o + f[0] + f[i] + f[i + 1]) * (tv / 4.0);
                    }
                return v == 0 ? o : s * (1.0 / v);
            }
        }

        /// <summary>The part with n.p &lt;= d, or null when nothing of volume is left.</summary>
        public ConvexCell Clip(Vec n, double d)
        {
            const double eps = 1e-9;
            bool anyOut = false, anyIn = false;
            foreach (var p in Points)
            {
                double s = n.Dot(p) - d;
                if (s > eps) anyOut = true;
                if (s < -eps) anyIn = true;
            }
            if (!anyOut)
                return this;
            if (!anyIn)
                return null;
            var newFaces = new List<IList<Vec>>();
            var cap = new List<Vec>();
            foreach (var f in Faces)
            {
                var res = new List<Vec>();
                for (int i = 0; i < f.Count; i++)
                {
                    Vec a = f[i], b = f[(i + 1) % f.Count];
                    double sa = n.Dot(a) - d, sb = n.Dot(b) - d;
                    if (sa <= eps)
                        res.Add(a);
                    if (sa <= eps && Math.Abs(sa) <= eps)
                        cap.Add(a);
                    if ((sa < -eps && sb > eps) || (sa > eps && sb < -eps))
                    {
                        Vec x = a + (b - a) * (sa / (sa - sb));
                        res.Add(x);
                        cap.Add(x);
                    }
                }
                if (res.Count >= 3)
                    newFaces.Add(res);
            }
            var capPts = new List<Vec>();
            foreach (var p in cap)
                if (!capPts.Any(q => (q - p).Length < 1e-7))
                    capPts.Add(p);
            if (capPts.Count >= 3)
            {
                Vec c = PolygonMath.Centroid(capPts);
                Vec u = (capPts[0] - c).Unit;
                Vec v = n.Cross(u);
                capPts = capPts.OrderBy(p => Math.Atan2((p - c).Dot(v), (p - c).Dot(u))).ToList();
                newFaces.Add(capPts);
            }
            return FromFaces(newFaces);
        }

        /// <summary>Intersection with another convex cell.</summary>
        public ConvexCell Intersect(ConvexCell other)
        {
            ConvexCell cur = this;
            foreach (var pl in other.Planes.ToList())
            {
                cur = cur.Clip(pl.Key, pl.Value);
                if (cur == null)
                    return null;
            }
            return cur;
        }

        /// <summary>This cell minus another, as disjoint convex cells.</summary>
        public List<ConvexCell> Subtract(ConvexCell other)
        {
            var result = new List<ConvexCell>();
            ConvexCell remaining = this;
            foreach (var pl in other.Planes.ToList())
            {
                ConvexCell outside = remaining.Clip(-pl.Key, -pl.Value);
                if (outside != null)
                    result.Add(outside);
                remaining = remaining.Clip(pl.Key, pl.Value);
                if (remaining == null)
                    return result;
            }
            return result;
        }

        public ConvexCell Map(Func<Vec, Vec> f)
        {
            return FromFaces(Faces.Select(face => (IList<Vec>)face.Select(f).ToList()));
        }

        /// <summary>Parameter range [t0, t1] of the segment a + t (b - a), t in [0,1], lying inside.</summary>
        public bool ClipSegment(Vec a, Vec b, out double t0, out double t1)
        {
            t0 = 0; t1 = 1;
            Vec d = b - a;
            foreach (var pl in Planes)
            {
                double num = pl.Value - pl.Key.Dot(a);
                double den = pl.Key.Dot(d);
                if (Math.Abs(den) < 1e-15)
                {
                    if (num < -1e-9) return false;
                    continue;
                }
                double t = num / den;
                if (den > 0) t1 = Math.Min(t1, t);
                else t0 = Math.Max(t0, t);
                if (t0 > t1 + 1e-12) return false;
            }
            return t1 - t0 > 1e-12;
        }
    }
}
