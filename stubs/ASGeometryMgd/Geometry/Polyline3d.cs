// Stand-in for the steel engine geometry API (Autodesk.RenreDex.Geometry): a planar polyline of straight segments.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.RenreDex.Geometry
{
  public class Polyline3d
  {
    public Point3d[] Vertices { get; private set; }
    public bool IsClosed { get; private set; }

    public Polyline3d(IEnumerable<Point3d> vertices, bool closed)
    {
      Vertices = vertices.ToArray();
      IsClosed = closed;
    }

    /// <summary>At least two distinct vertices (three for a closed polyline).</summary>
    public bool IsValid
    {
      get { return Vertices.Length >= (IsClosed ? 3 : 2); }
    }

    /// <summary>Newell vector of the closed outline: its length is twice the enclosed area.</summary>
    private Vector3d NewellVector()
    {
      double nx = 0, ny = 0, nz = 0;
      for (int i = 0; i < Vertices.Length; i++)
      {
        Point3d a = Vertices[i], b = Vertices[(i + 1) % Vertices.Length];
        nx += (a.y - b.y) * (a.z + b.z);
        ny += (a.z - b.z) * (a.x + b.x);
        nz += (a.x - b.x) * (a.y + b.y);
      }
      return new Vector3d(nx, ny, nz);
    }

    /// <summary>Normal of the outline, following its orientation (counter-clockwise seen from the normal).</summary>
    public Vector3d Normal { get { return NewellVector().Normalize(); } }

    public double Area { get { return IsClosed ? NewellVector().GetLength() / 2.0 : 0.0; } }

    public Point3d GetClosestPointTo(Point3d pt, out int segmentIndex)
    {
      segmentIndex = -1;
      Point3d best = null;
      double bestDist = double.MaxValue;
      int count = IsClosed ? Vertices.Length : Vertices.Length - 1;
      for (int i = 0; i < count; i++)
      {
        var seg = new LineSeg3d(Vertices[i], Vertices[(i + 1) % Vertices.Length]);
        Point3d c = seg.GetClosestPointTo(pt);
        double d = c.DistanceTo(pt);
        if (d < bestDist)
        {
          bestDist = d;
          best = c;
          segmentIndex = i;
        }
      }
      return best;
    }
  }
}
