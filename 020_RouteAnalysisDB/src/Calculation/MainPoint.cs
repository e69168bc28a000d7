/*
 * Wraps a point so it can be a dictionary key, equal to another MainPoint when
 * GeomUtils.AlmostEqual holds for the two points.
 */
using Autodesk.Revit.DB;
using RouteAnalysisDB.Utilities;
using SimulexNet;
using System;

namespace RouteAnalysisDB.Calculation
{
  class MainPoint
  {
    private FPOINT3D m_point;

    public MainPoint(FPOINT3D point)
    {
      this.m_point = point;
    }

    public override int GetHashCode()
    {
      // Each coordinate is scaled by 1000 and floored, then the two are summed; for X 0.5 and Y
      // 2.25 this gives 500 + 2250 = 2750.
      return (int)(Math.Floor(this.m_point.X * 1000) + Math.Floor(this.m_point.Y * 1000));
    }

    public override bool Equals(object obj)
    {
      var mp = obj as MainPoint;
      if (mp == null)
      {
        return false;
      }
      return GeomUtils.AlmostEqual(mp.m_point, this.m_point);
    }
  }
}
