// Stand-in for the CAD host API: internal polygon helpers of the stand-in solid kernel (no host counterpart).
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    internal static class PolygonMath
    {
        public const double Eps = 1e-9;

        /// <summary>Newell normal; its length is twice the polygon area.</summary>
        public static Vec Newell(IList<Vec> poly)
        {
            double nx = 0, ny = 0, nz = 0;
            for (int i = 0; i < poly.Count; i++)
            {
                Vec a = poly[i], b = poly[(i + 1) % poly.Count];
                nx += (a.Y - b.Y) * (a.Z + b.Z);
                ny += (a.Z - b.Z) * (a.X + b.X);
                nz += (a.X - b.X) * (a.Y + b.Y);
            }
            return new Vec(nx, ny, nz);
        }

        public static Vec Centroid(IList<Vec> pts)
        {
            Vec s = new Vec(0, 0, 0);
            foreach (var p in pts) s = s + p;
            return s * (1.0 / pts.Count);
        }

        /// <summary>Drops repeated consecutive points (and a closing repeat).</summary>
        public static List<Vec> Clean(IEnumerable<Vec> pts)
        {
            var res = new List<Vec>();
            foreach (var p in pts)
                if (res.Count == 0 || (res[res.Count - 1] - p).Length > 1e-7)
                    res.Add(p);
            while (res.Count > 1 && (res[0] - res[res.Count - 1]).Length <= 1e-7)
                res.RemoveAt(res.Count - 1);
            return res;
        }

        public static bool IsConvex(IList<Vec> poly)
        {
            Vec n = Newell(poly);
            for (int i = 0; i < poly.Count; i++)
            {
                Vec a = poly[i], b = poly[(i + 1) % poly.Count], c = poly[(i + 2) % poly.Count];
                if ((b - a).Cross(c - b).Dot(n) < -Eps)
                    return false;
            }
            return true;
        }

        /// <summary>Ear-clipping triangulation of a simple planar polygon.</summary>
        public static List<Vec[]> Triangulate(IList<Vec> poly)
        {
            var tris = new List<Vec[]>();
            Vec n = Newell(poly);
            var idx = Enumerable.Range(0, poly.Count).ToList();
            int guard = poly.Count * poly.Count + 10;
            while (idx.Count > 3 && guard-- > 0)
            {
                bool clipped = false;
                for (int i = 0; i < idx.Count; i++)
                {
                    Vec a = poly[idx[(i + idx.Count - 1) % idx.Count]], b = poly[idx[i]], c = poly[idx[(i + 1) % idx.Count]];
                    if ((b - a).Cross(c - b).Dot(n) <= Eps)
                        continue;
                    bool inside = false;
                    foreach (int j in idx)
                    {
                        Vec p = poly[j];
                        if ((p - a).Length < 1e-9 || (p - b).Length < 1e-9 || (p - c).Length < 1e-9)
                            continue;
                        if ((b - a).Cross(p - a).Dot(n) >= -Eps && (c - b).Cross(p - b).Dot(n) >= -Eps && (a - c).Cross(p - c).Dot(n) >= -Eps)
                        {
                            inside = true;
                            break;
                        }
                    }
                    if (inside)
                        continue;
                    tris.Add(new[] { a, b, c });
                    idx.RemoveAt(i);
                    clipped = true;
                    break;
                }
                if (!clipped)
                    break;
            }
            if (idx.Count == 3)
                tris.Add(new[] { poly[idx[0]], poly[idx[1]], poly[idx[2]] });
            return tris;
        }

        /// <summary>Point-in-polygon test for a point lying in the polygon's plane.</summary>
        public static bool Contains(IList<Vec> poly, Vec p)
        {
            Vec n = Newell(poly).Unit;
            Vec u = (poly[1] - poly[0]).Unit;
            Vec v = n.Cross(u);
            double px = (p - poly[0]).Dot(u), py = (p - poly[0]).Dot(v);
            bool inside = false;
            for (int i = 0, j = poly.Count - 1; i < poly.Count; j = i++)
            {
                double xi = (poly[i] - poly[0]).Dot(u), yi = (poly[i] - poly[0]).Dot(v);
                double xj = (poly[j] - poly[0]).Dot(u), yj = (poly[j] - poly[0]).Dot(v);
                if (((yi > py) != (yj > py)) && (px < (xj - xi) * (py - yi) / (yj - yi) + xi))
                    inside = !inside;
            }
            return inside;
        }
    }
}
