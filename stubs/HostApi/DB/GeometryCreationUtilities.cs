// Stand-in for the CAD host API: builds solids from profile loops (extrusion, sweep along a path, revolution).
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public static class GeometryCreationUtilities
    {
        /// <summary>Loop as a closed polygon through the curves' tessellation points.</summary>
        internal static List<Vec> ToPolygon(CurveLoop loop)
        {
            var pts = new List<Vec>();
            foreach (Curve c in loop)
                foreach (XYZ p in c.Tessellate())
                    pts.Add(Vec.From(p));
            return PolygonMath.Clean(pts);
        }

        /// <summary>Largest loop is the outer boundary, the others are holes.</summary>
        internal static void SplitLoops(IList<CurveLoop> loops, out List<Vec> outer, out List<List<Vec>> holes)
        {
            var polys = loops.Select(ToPolygon).Where(p => p.Count >= 3).OrderByDescending(p => PolygonMath.Newell(p).Length).ToList();
            if (polys.Count == 0)
                throw new ArgumentException("The profile loops do not bound an area.");
            outer = polys[0];
            holes = polys.Skip(1).ToList();
        }

        internal static List<ConvexCell> Prisms(List<Vec> poly, Vec dir)
        {
            var pieces = PolygonMath.IsConvex(poly) ? new List<IList<Vec>> { poly } : PolygonMath.Triangulate(poly).Select(t => (IList<Vec>)t).ToList();
            return pieces.Select(p => ConvexCell.Prism(p, dir)).Where(c => c != null).ToList();
        }

        internal static List<ConvexCell> Subtract(List<ConvexCell> a, List<ConvexCell> b)
        {
            var result = a;
            foreach (var cb in b)
                result = result.SelectMany(ca => ca.Subtract(cb)).ToList();
            return result;
        }

        public static Solid CreateExtrusionGeometry(IList<CurveLoop> profileLoops, XYZ extrusionDir, double extrusionDist)
        {
            return CreateExtrusionGeometry(profileLoops, extrusionDir, extrusionDist, null);
        }

        public static Solid CreateExtrusionGeometry(IList<CurveLoop> profileLoops, XYZ extrusionDir, double extrusionDist, SolidOptions options)
        {
            if (extrusionDist <= 0 || extrusionDir.IsZeroLength())
                throw new ArgumentException("The extrusion distance must be positive.");
            // Unlike the host, whose solid keeps the profile's exact curves, this stub works on
            // each loop's tessellation polygon. It also takes the loop of largest area as the
            // outer boundary, whatever order the loops come in.
            List<Vec> outer;
            List<List<Vec>> holes;
            SplitLoops(profileLoops, out outer, out holes);
            Vec dir = Vec.From(extrusionDir).Unit * extrusionDist;
            var cells = Subtract(Prisms(outer, dir), holes.SelectMany(h => Prisms(h, dir)).ToList());
            return new Solid(cells) { HistoryKey = options == null ? -1 : options.ExtraFaceAndEdgeHistoryKey };
        }

        /// <summary>
        /// Sweeps the profile (lying at the attachment point, across the path) along each straight
        /// piece of the path, turning it to follow the piece's direction.
        /// </summary>
        public static Solid CreateSweptGeometry(CurveLoop sweepPath, int pathAttachmentCrvIdx, double pathAttachmentParam, IList<CurveLoop> profileLoops)
        {
            // Unlike the host, which sweeps along the exact path curves, this stub follows the
            // straight pieces between the path's tessellation points.
            var pathCurves = sweepPath.ToList();
            Curve attachCurve = pathCurves[pathAttachmentCrvIdx];
            Vec attach = Vec.From(attachCurve.Evaluate(pathAttachmentParam, false));
            Vec t0 = Vec.From(attachCurve.ComputeDerivatives(pathAttachmentParam, false).BasisX).Unit;
            List<Vec> outer;
            List<List<Vec>> holes;
            SplitLoops(profileLoops, out outer, out holes);
            var pathPts = new List<Vec>();
            foreach (Curve c in pathCurves)
                foreach (XYZ p in c.Tessellate())
                    pathPts.Add(Vec.From(p));
            pathPts = PolygonMath.Clean(pathPts);
            var cells = new List<ConvexCell>();
            for (int i = 0; i + 1 < pathPts.Count; i++)
            {
                Vec d = pathPts[i + 1] - pathPts[i];
                Func<Vec, Vec> place = p => Rotate(p - attach, t0, d.Unit) + pathPts[i];
                var piece = Subtract(Prisms(outer.Select(place).ToList(), d), holes.SelectMany(h => Prisms(h.Select(place).ToList(), d)).ToList());
                cells = cells.Concat(Subtract(piece, cells)).ToList();
            }
            return new Solid(cells);
        }

        /// <summary>Rotation taking direction a to direction b (unit vectors), applied to v.</summary>
        internal static Vec Rotate(Vec v, Vec a, Vec b)
        {
            Vec k = a.Cross(b);
            double s = k.Length, c = a.Dot(b);
            if (s < 1e-12)
                return c > 0 ? v : v * -1.0;
            k = k * (1.0 / s);
            return v * c + k.Cross(v) * s + k * (k.Dot(v) * (1 - c));
        }

        /// <summary>Revolves the profile about the frame's Z axis from startAngle to endAngle (radians).</summary>
        public static Solid CreateRevolvedGeometry(Frame coordinateFrame, IList<CurveLoop> profileLoops, double startAngle, double endAngle)
        {
            List<Vec> outer;
            List<List<Vec>> holes;
            SplitLoops(profileLoops, out outer, out holes);
            Vec o = Vec.From(coordinateFrame.Origin), axis = Vec.From(coordinateFrame.BasisZ).Unit;
            // Unlike the host, whose revolved solid has exact curved faces, this stub splits the
            // turn into wedges of at most π/36 (5 degrees). For example, a quarter turn of π/2
            // gives 18 wedges for each triangle of the profile.
            int steps = Math.Max(1, (int)Math.Ceiling(Math.Abs(endAngle - startAngle) / (Math.PI / 36)));
            Func<Vec, double, Vec> rot = (p, ang) =>
            {
                Vec v = p - o;
                return o + v * Math.Cos(ang) + axis.Cross(v) * Math.Sin(ang) + axis * (axis.Dot(v) * (1 - Math.Cos(ang)));
            };
            Func<List<Vec>, List<ConvexCell>> revolve = poly =>
            {
                var res = new List<ConvexCell>();
                foreach (var tri in PolygonMath.Triangulate(poly))
                    for (int k = 0; k < steps; k++)
                    {
                        double a0 = startAngle + (endAngle - startAngle) * k / steps, a1 = startAngle + (endAngle - startAngle) * (k + 1) / steps;
                        var p0 = tri.Select(p => rot(p, a0)).ToList();
                        var p1 = tri.Select(p => rot(p, a1)).ToList();
                        var faces = new List<IList<Vec>> { p0, p1 };
                        for (int i = 0; i < 3; i++)
                            faces.Add(new List<Vec> { p0[i], p0[(i + 1) % 3], p1[(i + 1) % 3], p1[i] });
                        var cell = ConvexCell.FromFaces(faces);
                        if (cell != null)
                            res.Add(cell);
                    }
                return res;
            };
            var cells = Subtract(revolve(outer), holes.SelectMany(revolve).ToList());
            return new Solid(cells);
        }
    }
}
