using System.Collections.Generic;
using Autodesk.RenreDex.Geometry;
using Autodesk.Revit.DB;
using GeomConversion = RvtASGeomConversions.GeometryConversion;

namespace RvtModeler4AS
{
  /// <summary>
  /// Points (millimetres) where a Revit curve enters and leaves a solid: the end points of the
  /// curve segments lying inside it.
  /// </summary>
  public static class SolidIntersectionHelper
  {
    public static IEnumerable<Point3d> IntersectWith(Solid solid, Curve curve, SolidCurveIntersectionOptions options)
    {
      var result = new List<Point3d>();
      SolidCurveIntersection inter = solid.IntersectWithCurve(curve, options);
      if (inter == null)
        return result;
      for (int i = 0; i < inter.SegmentCount; i++)
      {
        Curve seg = inter.GetCurveSegment(i);
        result.Add(GeomConversion.ToPoint(GeomConversion.ScaleToMM(seg.GetEndPoint(0))));
        result.Add(GeomConversion.ToPoint(GeomConversion.ScaleToMM(seg.GetEndPoint(1))));
      }
      return result;
    }
  }
}
