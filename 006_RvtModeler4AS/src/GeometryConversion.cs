using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.RenreDex.Geometry;
using Autodesk.Revit.DB;
using Plane = Autodesk.RenreDex.Geometry.Plane;

namespace RvtASGeomConversions
{
  /// <summary>
  /// Conversions between RenreDex geometry (millimetres) and Revit geometry (feet).
  /// Points and lengths change units only through the ScaleTo* helpers; the To* helpers keep
  /// the numbers, except ToCurveLoop, ToRevitPlane, CreateCircleLoopFrom and ToTransform which
  /// build Revit objects from millimetre input and therefore scale to feet themselves.
  /// </summary>
  public static class GeometryConversion
  {
    const double MMPerFoot = 304.8;

    public static double ScaleToFeet(double mm)
    {
      return mm / MMPerFoot;
    }

    public static Point3d ScaleToFeet(Point3d pt)
    {
      return new Point3d(pt.x / MMPerFoot, pt.y / MMPerFoot, pt.z / MMPerFoot);
    }

    public static XYZ ScaleToMM(XYZ pt)
    {
      return new XYZ(pt.X * MMPerFoot, pt.Y * MMPerFoot, pt.Z * MMPerFoot);
    }

    public static Point3d ScaleToMM(Point3d pt)
    {
      return new Point3d(pt.x * MMPerFoot, pt.y * MMPerFoot, pt.z * MMPerFoot);
    }

    public static Polyline3d ScaleToMM(Polyline3d pl)
    {
      return new Polyline3d(pl.Vertices.Select(p => ScaleToMM(p)), pl.IsClosed);
    }

    public static XYZ ToXYZ(Point3d pt)
    {
      return new XYZ(pt.x, pt.y, pt.z);
    }

    public static XYZ ToXYZ(Vector3d v)
    {
      return new XYZ(v.x, v.y, v.z);
    }

    public static Point3d ToPoint(XYZ pt)
    {
      return new Point3d(pt.X, pt.Y, pt.Z);
    }

    public static Vector3d ToVector(XYZ v)
    {
      return new Vector3d(v.X, v.Y, v.Z);
    }

    /// <summary>
    /// True when both directions are parallel or anti-parallel within the tolerance.
    /// </summary>
    public static bool IsParallelTo(XYZ v1, XYZ v2, double tol)
    {
      if (v1.GetLength() == 0 || v2.GetLength() == 0)
        return false;
      return v1.Normalize().CrossProduct(v2.Normalize()).GetLength() <= tol;
    }

    /// <summary>
    /// A polyline in millimetres as a loop of Revit lines in feet. Segments shorter than the
    /// Revit curve tolerance are skipped; a polyline with no usable segment gives null.
    /// </summary>
    public static CurveLoop ToCurveLoop(Polyline3d polyline)
    {
      if (polyline == null || !polyline.IsValid)
        return null;
      var pts = polyline.Vertices.Select(p => ToXYZ(ScaleToFeet(p))).ToList();
      int count = polyline.IsClosed ? pts.Count : pts.Count - 1;
      var loop = new CurveLoop();
      int added = 0;
      for (int i = 0; i < count; i++)
      {
        XYZ a = pts[i];
        XYZ b = pts[(i + 1) % pts.Count];
        if (a.DistanceTo(b) < 1e-6)
          continue;
        loop.Append(Line.CreateBound(a, b));
        added++;
      }
      return added > 0 ? loop : null;
    }

    /// <summary>
    /// Curves (in the units they come in) as one polyline through their tessellation points,
    /// without repeating the joint points.
    /// </summary>
    public static Polyline3d ToPolyline(CurveArray curves, bool closed)
    {
      var pts = new List<Point3d>();
      foreach (Curve c in curves)
      {
        foreach (XYZ x in c.Tessellate())
        {
          Point3d p = ToPoint(x);
          if (pts.Count == 0 || pts[pts.Count - 1].DistanceTo(p) > 1e-9)
            pts.Add(p);
        }
      }
      if (closed && pts.Count > 1 && pts[0].DistanceTo(pts[pts.Count - 1]) <= 1e-9)
        pts.RemoveAt(pts.Count - 1);
      return new Polyline3d(pts, closed);
    }

    public static Autodesk.Revit.DB.Plane ToRevitPlane(Plane plane)
    {
      if (plane == null)
        return null;
      return Autodesk.Revit.DB.Plane.CreateByNormalAndOrigin(ToXYZ(plane.Normal).Normalize(), ToXYZ(ScaleToFeet(plane.PointOnPlane)));
    }

    /// <summary>
    /// A full circle (millimetre centre and radius) around the normal, as two half arcs in feet.
    /// </summary>
    public static CurveArray CreateCircleLoopFrom(Point3d center, Vector3d normal, double radius)
    {
      XYZ n = ToXYZ(normal).Normalize();
      XYZ c = ToXYZ(ScaleToFeet(center));
      double r = ScaleToFeet(radius);
      XYZ xAxis = Math.Abs(n.Z) < 0.9 ? XYZ.BasisZ.CrossProduct(n).Normalize() : XYZ.BasisX.CrossProduct(n).Normalize();
      XYZ yAxis = n.CrossProduct(xAxis);
      var curves = new CurveArray();
      curves.Append(Arc.Create(c, r, 0.0, Math.PI, xAxis, yAxis));
      curves.Append(Arc.Create(c, r, Math.PI, 2.0 * Math.PI, xAxis, yAxis));
      return curves;
    }

    /// <summary>
    /// The matrix's rotation part as the basis and its translation (millimetres) as the origin in feet.
    /// </summary>
    public static Transform ToTransform(Matrix3d matrix)
    {
      Transform t = Transform.Identity;
      t.BasisX = new XYZ(matrix[0, 0], matrix[1, 0], matrix[2, 0]);
      t.BasisY = new XYZ(matrix[0, 1], matrix[1, 1], matrix[2, 1]);
      t.BasisZ = new XYZ(matrix[0, 2], matrix[1, 2], matrix[2, 2]);
      t.Origin = new XYZ(ScaleToFeet(matrix[0, 3]), ScaleToFeet(matrix[1, 3]), ScaleToFeet(matrix[2, 3]));
      return t;
    }
  }
}
