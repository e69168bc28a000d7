/*
 * Wraps one Revit Solid (m_body) behind the IModeler interface, so callers that work in RenreDex
 * geometry can build, combine, cut, transform and query bodies with Revit's geometry API. Creation
 * methods convert polylines, points and vectors through GeomConversion, scale lengths with
 * ScaleToFeet, and replace m_body with the new solid. Boolean, cut and transform methods then
 * change that body in place, and query methods read its faces and edges and scale results back
 * with ScaleToMM. Most operations raise the static OnModelerProcessing event first and report
 * problems as ErrorCode.kFailure instead of throwing. A static registry shared by all instances
 * gives out integer solid tags per (Guid, body index) pair, and Revit receives these as face and
 * edge history keys.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Autodesk.RenreDex.Geometry;
using Autodesk.RenreDex.Modeler;
using Autodesk.Revit;
using Autodesk.Revit.DB;
using GeomConversion = RvtASGeomConversions.GeometryConversion;
using Plane = Autodesk.RenreDex.Geometry.Plane;

namespace RvtModeler4AS
{
  /// <summary>
  /// Exposed to COM under a fixed class Guid, so COM clients can create this modeler as well as
  /// managed code.
  /// </summary>
  [System.Runtime.InteropServices.Guid("9C70926D-30DD-4E0B-A8AB-32BCCF0BD707")]
  [System.Runtime.InteropServices.ComVisible(true)]
  public class RevitModeler : IModeler, IDisposable
  {
    /// <summary>
    /// Signature of the parameterless notification raised at the start of most operations.
    /// </summary>
    public delegate void ModelerProcessing();
    /// <summary>
    /// Static, so one subscription sees calls from every modeler instance, including the nested
    /// call that getAndAppendSolidTag makes during Copy(Guid) and SetTag.
    /// </summary>
    static public event ModelerProcessing OnModelerProcessing;

    /// <summary>
    /// Starts empty: no body, and tag -1, which getAndAppendSolidTag also returns for a negative
    /// body index. It also resets the static UnstableBodyGeneration flag for all instances.
    /// </summary>
    public RevitModeler()   // create our wrapped new body
    {
      m_body = null;
      m_nSolidReservedTag = -1;
      m_bUnstableBodyGeneration = false;

      _disposed = false;
    }

    /// <summary>
    /// Finalizer path: calls Dispose(false), which drops the body reference without disposing the
    /// managed Solid.
    /// </summary>
    ~RevitModeler()
    {
      Dispose(false);
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Idempotent through _disposed. Only the explicit Dispose() path (disposing true) disposes the
    /// held Solid, and both paths clear m_body, so IsNull reports true afterwards.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
      if (_disposed)
        return;

      if (disposing)
      {
        if (m_body != null)
          m_body.Dispose();
      }

      m_body = null;

      _disposed = true;
    }

    /// <summary>
    /// Extrudes a single closed polyline profile. The normal argument is only null-checked. Any
    /// exception from conversion or from Revit ends in kFailure, and so does a profile that
    /// converts to no loop.
    /// </summary>
    public ErrorCode CreateExtrusion(Polyline3d polyline, Vector3d normal, Vector3d extrusionVector)
    {
      OnModelerProcessing?.Invoke();
      if ((polyline == null) || (normal == null) || (extrusionVector == null))
        return ErrorCode.kFailure;

      try
      {
        var loops = new List<CurveLoop>();
        CurveLoop loop = GeomConversion.ToCurveLoop(polyline);
        if (loop != null)
          loops.Add(loop);
        if (loops.Count > 0)
        {
          // The converted vector gives the direction, while the distance passed to Revit is its
          // magnitude scaled through ScaleToFeet.
          XYZ vector = GeomConversion.ToXYZ(extrusionVector);
          double _length = GeomConversion.ScaleToFeet(vector.GetLength());
          SolidOptions opt = new SolidOptions(ElementId.InvalidElementId, ElementId.InvalidElementId);
          // Tags the new faces and edges with this modeler's reserved tag; it stays -1 until
          // SetTag or Copy(Guid) assigns one.
          opt.ExtraFaceAndEdgeHistoryKey = m_nSolidReservedTag;
          // Replaces any previous body; the old Solid is not combined with the new one.
          m_body = GeometryCreationUtilities.CreateExtrusionGeometry(loops, vector, _length, opt);
          return ErrorCode.kOk;
        }
      }
      catch (Exception)
      { }

      return ErrorCode.kFailure;
    }

    /// <summary>
    /// Same as the single-profile extrusion, but inner contours are added as further loops of one
    /// profile so Revit can treat them as holes. Inner loops that do not convert are dropped
    /// silently, and an empty innerContours array is allowed.
    /// </summary>
    public ErrorCode CreateExtrusion(Polyline3d outerContour, Polyline3d[] innerContours, Vector3d normal, Vector3d extrusionVector)
    {
      OnModelerProcessing?.Invoke();
      if ((outerContour == null) || (innerContours == null) || (normal == null) || (extrusionVector == null))
        return ErrorCode.kFailure;

      try
      {
        var loops = new List<CurveLoop>();
        CurveLoop outer = GeomConversion.ToCurveLoop(outerContour);
        if (outer != null)
          loops.Add(outer);
        // Loops are added outer first, then inner in array order, which is the order Revit
        // receives them.
        for(int i=0; i < innerContours.Length; i++)
        {
          CurveLoop inner = GeomConversion.ToCurveLoop(innerContours[i]);
          if (inner != null)
            loops.Add(inner);
        }
        if (loops.Count > 0)
        {
          XYZ vector = GeomConversion.ToXYZ(extrusionVector);
          double _length = GeomConversion.ScaleToFeet(vector.GetLength());
          SolidOptions opt = new SolidOptions(ElementId.InvalidElementId, ElementId.InvalidElementId);
          opt.ExtraFaceAndEdgeHistoryKey = m_nSolidReservedTag;
          m_body = GeometryCreationUtilities.CreateExtrusionGeometry(loops, vector, _length, opt);
          return ErrorCode.kOk;
        }
      }
      catch (Exception)
      { }
      return ErrorCode.kFailure;
    }
    
    /// <summary>
    /// Sweeps the outer contour along a path polyline instead of extruding it along a vector. The
    /// normal argument is only null-checked.
    /// </summary>
    public ErrorCode CreateExtrusion(Polyline3d outerContour, Polyline3d extrusionPath, Vector3d normal)
    {
      OnModelerProcessing?.Invoke();
      if ((outerContour == null) || (extrusionPath == null) || (normal == null))
        return ErrorCode.kFailure;

      try
      {
        var loops = new List<CurveLoop>();
        CurveLoop outer = GeomConversion.ToCurveLoop(outerContour);
        if (outer != null)
          loops.Add(outer);
        if (loops.Count > 0)
        {
          CurveLoop path = GeomConversion.ToCurveLoop(extrusionPath);
          if (path != null)
          {
            // GetEndParameter(0) is the start parameter of the path's first curve, so the profile
            // is attached at the very beginning of the path (curve index 0).
            double t = path.First().GetEndParameter(0);
            m_body = GeometryCreationUtilities.CreateSweptGeometry(path, 0, t, loops);
            return ErrorCode.kOk;
          }
        }
      }
      catch (Exception)
      { }
      return ErrorCode.kFailure;
    }
    
    /// <summary>
    /// Passes both the start and end contours to a single sweep along the path as its profile
    /// loops. If only one of them converts, the sweep uses just that one.
    /// </summary>
    public ErrorCode CreateExtrusion(Polyline3d startContour, Polyline3d endContour, Polyline3d extrusionPath)
    {
      OnModelerProcessing?.Invoke();
      if ((startContour == null) || (endContour == null) || (extrusionPath == null))
        return ErrorCode.kFailure;

      try
      {
        var loops = new List<CurveLoop>();
        CurveLoop start = GeomConversion.ToCurveLoop(startContour);
        if (start != null)
          loops.Add(start);
        CurveLoop end = GeomConversion.ToCurveLoop(endContour);
        if (end != null)
          loops.Add(end);
        if (loops.Count > 0)
        {
          CurveLoop path = GeomConversion.ToCurveLoop(extrusionPath);
          if (path != null)
          {
            // Attaches the profile at the start parameter of the first path curve, as in the other
            // sweep overload.
            double t = path.First().GetEndParameter(0);

            m_body = GeometryCreationUtilities.CreateSweptGeometry(path, 0, t, loops);
            return ErrorCode.kOk;
          }
        }
      }
      catch (Exception)
      { }
      return ErrorCode.kFailure;
    }
    
    /// <summary>
    /// Sweep of an outer polygon with holes along a path: the outer loop and every convertible
    /// inner loop form the profile. polygonNormal is only null-checked.
    /// </summary>
    public ErrorCode CreateExtrusion(Polyline3d polygon, Polyline3d[] innerContours, Polyline3d extrusionPath, Vector3d polygonNormal)
    {
      OnModelerProcessing?.Invoke();
      if ((polygon == null) || (innerContours == null) || (polygonNormal == null) || (extrusionPath == null))
        return ErrorCode.kFailure;

      try
      {
        var loops = new List<CurveLoop>();
        CurveLoop outer = GeomConversion.ToCurveLoop(polygon);
        if (outer != null)
          loops.Add(outer);
        for (int i = 0; i < innerContours.Length; i++)
        {
          CurveLoop inner = GeomConversion.ToCurveLoop(innerContours[i]);
          if (inner != null)
            loops.Add(inner);
        }
        if (loops.Count > 0)
        {
          CurveLoop path = GeomConversion.ToCurveLoop(extrusionPath);
          // The profile is attached at the start of the path's first curve; a path that cannot be
          // converted ends up in the catch and returns kFailure.
          double t = path.First().GetEndParameter(0);

          m_body = GeometryCreationUtilities.CreateSweptGeometry(path, 0, t, loops);
          return ErrorCode.kOk;
        }
      }
      catch (Exception)
      { }
      return ErrorCode.kFailure;
    }
    
    /// <summary>
    /// Revolves the contour about an axis by dAngle through a local Frame whose Z axis is the
    /// revolution axis. Any exception, for example from a frame that Revit rejects, yields
    /// kFailure. nNumSegmentForFullCircleApprox is not read.
    /// </summary>
    public ErrorCode CreateRevolution(Polyline3d contour, Point3d axisPoint, Vector3d axisDirection, double dAngle, int nNumSegmentForFullCircleApprox)
    {
      OnModelerProcessing?.Invoke();
      if ((contour == null) || (axisPoint == null) || (axisDirection == null))
        return ErrorCode.kFailure;

      try
      {
        // Setup Frame
        // Flip X, Y and Z to handle CLock-wise "ProfileNormal" property 
        XYZ flippedX = GeomConversion.ToXYZ(contour.Normal).Negate();  
        // The normalized axis direction becomes the frame's Z basis, the axis Revit revolves
        // around.
        XYZ minusY = GeomConversion.ToXYZ(axisDirection.Normalize());
        // Third basis vector, perpendicular to both. Example: contour normal (-1,0,0) gives
        // flippedX (1,0,0); with axis (0,1,0) this gives minusZ = (1,0,0)x(0,1,0) = (0,0,1).
        XYZ minusZ = flippedX.CrossProduct(minusY);
        // Frame basis is (minusZ, flippedX, minusY). In the example above that is X=(0,0,1),
        // Y=(1,0,0), Z=(0,1,0), and X cross Y = (0,1,0) = Z, so the basis is right-handed when the
        // contour normal is perpendicular to the axis. The origin is the axis point scaled with
        // ScaleToFeet.
        Frame frame = new Frame(GeomConversion.ToXYZ(GeomConversion.ScaleToFeet(axisPoint)), minusZ, flippedX, minusY);   
        // Call Revit API to create 'Revolved' Geometry
        IList<CurveLoop> contours = new List<CurveLoop>();
        contours.Add(GeomConversion.ToCurveLoop(contour));
        // Revolves from angle 0 to dAngle; the Revit API reads these angles in radians.
        m_body = GeometryCreationUtilities.CreateRevolvedGeometry(frame, contours, 0, dAngle);

        return ErrorCode.kOk;
      }
      catch (Exception)
      { }
      return ErrorCode.kFailure;
    }
    
    /// <summary>
    /// Cuts the held body in place with the half-space of the plane and tags new faces with the
    /// reserved tag. A plane that does not convert leaves the body unchanged and still returns kOk.
    /// </summary>
    public ErrorCode Slice(Plane plane)
    {
      OnModelerProcessing?.Invoke();
      try
      {
        if (m_body == null)
          return ErrorCode.kFailure;

        Autodesk.Revit.DB.Plane _plane = GeomConversion.ToRevitPlane(plane);
        SolidOptions opt = new SolidOptions(ElementId.InvalidElementId, ElementId.InvalidElementId);
        opt.ExtraFaceAndEdgeHistoryKey = m_nSolidReservedTag;
        if (_plane != null)
          BooleanOperationsUtils.CutWithHalfSpaceModifyingOriginalSolidInternal(m_body, _plane, opt); 
      }
      catch (Exception)
      {
        return ErrorCode.kFailure;
      }
      return ErrorCode.kOk;
    }
    
    /// <summary>
    /// Removes the other modeler's solid from this body in place. The other body is only read; it
    /// is not consumed or disposed.
    /// </summary>
    public ErrorCode Subtract(IModeler other)
    {
      OnModelerProcessing?.Invoke();
      if ((other == null) || !(other is RevitModeler) || (m_body == null))
        return ErrorCode.kFailure;
      try
      {
        RevitModeler m4R = other as RevitModeler;
        // An empty tool body counts as a successful no-op subtraction.
        if (m4R.m_body == null)
          return ErrorCode.kOk;
        SolidOptions opt = new SolidOptions(ElementId.InvalidElementId, ElementId.InvalidElementId);
        // Faces created by the boolean get the other modeler's tag rather than this one's, as in
        // Add and Intersect.
        opt.ExtraFaceAndEdgeHistoryKey = m4R.m_nSolidReservedTag;
        BooleanOperationsUtils.ExecuteBooleanOperationModifyingOriginalSolidInternal(m_body, m4R.m_body,
            BooleanOperationsType.Difference, opt);
      }
      catch (Exception)
      {
        return ErrorCode.kFailure;
      }
      return ErrorCode.kOk;
    }

    /// <summary>
    /// Unions the other body into this one in place; other must also be a RevitModeler.
    /// </summary>
    public ErrorCode Add(IModeler other)
    {
      OnModelerProcessing?.Invoke();
      if ((other == null) || !(other is RevitModeler))
        return ErrorCode.kFailure;
      RevitModeler m4R = other as RevitModeler;
      // When this modeler is empty, a clone of the other body becomes the result, so the two
      // modelers never share one Solid.
      if (null == m_body && null != m4R.m_body)
      {
        m_body = SolidUtils.Clone(m4R.m_body);
        return ErrorCode.kOk;
      }
      try
      {
        SolidOptions opt = new SolidOptions(ElementId.InvalidElementId, ElementId.InvalidElementId);
        opt.ExtraFaceAndEdgeHistoryKey = m4R.m_nSolidReservedTag;
        BooleanOperationsUtils.ExecuteBooleanOperationModifyingOriginalSolidInternal(m_body, m4R.m_body,
            BooleanOperationsType.Union, opt);
      }
      catch (Exception)
      {
        return ErrorCode.kFailure;
      }
      return ErrorCode.kOk;
    }
    
    /// <summary>
    /// Builds a circular profile around axisStart in the plane normal to the axis and extrudes it
    /// by the axis length. Example: start (0,0,0), end (0,0,500) gives direction (0,0,1) and a
    /// length of 500 before scaling. approx is not read.
    /// </summary>
    public ErrorCode CreateCylinder(Point3d axisStart, Point3d axisEnd, double radius, int approx)
    {
      OnModelerProcessing?.Invoke();
      if (axisStart == null || axisEnd == null)
      {
        return ErrorCode.kFailure;
      }
      try
      {
        var loop = new CurveLoop();
        var axisVector = axisEnd.Subtract(axisStart);
        var axisLength = axisVector.GetLength();
        // Normalizing after taking the length keeps the length for the extrusion distance, while
        // the unit vector orients the circle and the extrusion.
        axisVector = axisVector.Normalize();
        CurveArray loops = GeomConversion.CreateCircleLoopFrom(axisStart, axisVector, radius);
        foreach (Curve c in loops)
          loop.Append(c);
        if (loop != null)
        {
          var profileLoops = new List<CurveLoop>();
          profileLoops.Add(loop);
          SolidOptions opt = new SolidOptions(ElementId.InvalidElementId, ElementId.InvalidElementId);
          opt.ExtraFaceAndEdgeHistoryKey = m_nSolidReservedTag;
          m_body = GeometryCreationUtilities.CreateExtrusionGeometry(profileLoops, GeomConversion.ToXYZ(axisVector),
              GeomConversion.ScaleToFeet(axisLength),
              opt);
          if (m_body != null)
          {
            return ErrorCode.kOk;
          }
        }
      }
      catch (Exception)
      { }
      return ErrorCode.kFailure;
    }
    
    /// <summary>
    /// Like the plain cylinder, but the base circle lies in the plane of baseNormal when one is
    /// given, so the cylinder can be sheared relative to the axis.
    /// </summary>
    public ErrorCode CreateCylinder(Point3d axisStart, Point3d axisEnd, Vector3d baseNormal, double radius, int approx)
    {
      OnModelerProcessing?.Invoke();
      if (axisStart == null || axisEnd == null)
      {
        return ErrorCode.kFailure;
      }
      try
      {
        var loop = new CurveLoop();
        var axisVector = axisEnd.Subtract(axisStart);
        var volDir = baseNormal != null ? baseNormal : axisVector;
        // Orients the base normal toward axisEnd. Example: axis (0,0,10) with baseNormal (0,0,-1)
        // has a dot product of -10, so the normal is flipped to (0,0,1).
        if (volDir.DotProduct(axisVector) < 0)
          volDir = -volDir;
        var normVolDir = volDir.Normalize();
        CurveArray loops = GeomConversion.CreateCircleLoopFrom(axisStart, normVolDir, radius);
        foreach (Curve c in loops)
          loop.Append(c);
        if (loop != null)
        {
          var profileLoops = new List<CurveLoop>();
          profileLoops.Add(loop);
          // The height along the base normal is the full axis length, so with a tilted base normal
          // the top face is not centred on axisEnd.
          var axisLength = axisVector.GetLength();
          SolidOptions opt = new SolidOptions(ElementId.InvalidElementId, ElementId.InvalidElementId);
          opt.ExtraFaceAndEdgeHistoryKey = m_nSolidReservedTag;
          m_body = GeometryCreationUtilities.CreateExtrusionGeometry(profileLoops, GeomConversion.ToXYZ(normVolDir),
              GeomConversion.ScaleToFeet(axisLength),
              opt);
          if (m_body != null)
          {
            return ErrorCode.kOk;
          }
        }
      }
      catch (Exception)
      { }
      return ErrorCode.kFailure;
    }
    
    /// <summary>
    /// Intersects the body with the given line, which is limited to the body's extent. The line's
    /// points closest to the first and last vertices (sorted along the line direction) bound a
    /// finite Revit line, since Line.CreateBound needs two endpoints.
    /// </summary>
    public ErrorCode IntersectWith(Line3d line, out Point3d[] intersections)
    {
      OnModelerProcessing?.Invoke();
      intersections = null;
      if (m_body == null)
        return ErrorCode.kFailure;
      try
      {
        List<Point3d> pts = new List<Point3d>(Vertices);
        pts.Sort(new SortPointsByDir(line.Direction));
        Point3d startPt = line.GetClosestPointTo(pts.FirstOrDefault());
        Point3d endPt = line.GetClosestPointTo(pts.LastOrDefault());
        var _line = Line.CreateBound(GeomConversion.ToXYZ(GeomConversion.ScaleToFeet(startPt)),
            GeomConversion.ToXYZ(GeomConversion.ScaleToFeet(endPt)));
        // Point3dComparer removes repeated hits, such as a point reported where the line crosses a
        // shared edge or vertex.
        intersections = SolidIntersectionHelper.IntersectWith(m_body, _line, new SolidCurveIntersectionOptions())
            .Distinct(new Point3dComparer()).ToArray();
      }
      catch (Exception)
      {
        return ErrorCode.kFailure;
      }
      return ErrorCode.kOk;
    }
    
    /// <summary>
    /// Rebuilds the arc in Revit from its start, end and middle points, each scaled with
    /// ScaleToFeet, because Arc.Create's three-point form fixes both the circle and the sweep.
    /// </summary>
    public ErrorCode IntersectWith(CircArc3d arc, out Point3d[] intersections)
    {
      OnModelerProcessing?.Invoke();
      intersections = null;
      if (m_body == null)
        return ErrorCode.kFailure;
      try
      {
        XYZ s = GeomConversion.ToXYZ(GeomConversion.ScaleToFeet(arc.StartPoint));
        XYZ e = GeomConversion.ToXYZ(GeomConversion.ScaleToFeet(arc.EndPoint));
        XYZ m = GeomConversion.ToXYZ(GeomConversion.ScaleToFeet(arc.MidPoint));
        var  _arc = Autodesk.Revit.DB.Arc.Create(s, e, m);
        intersections = SolidIntersectionHelper.IntersectWith(m_body, _arc, new SolidCurveIntersectionOptions())
            .Distinct(new Point3dComparer()).ToArray();
      }
      catch (Exception)
      {
        return ErrorCode.kFailure;
      }
      return ErrorCode.kOk;
    }
    
    /// <summary>
    /// Replaces this body in place with its common volume with the other body, tagging new faces
    /// with the other modeler's tag.
    /// </summary>
    public ErrorCode Intersect(IModeler other)
    {
      OnModelerProcessing?.Invoke();
      if ((m_body == null) || (other == null) || !(other is RevitModeler))
        return ErrorCode.kFailure;
      try
      {
        RevitModeler m4R = other as RevitModeler;
        SolidOptions opt = new SolidOptions(ElementId.InvalidElementId, ElementId.InvalidElementId);
        opt.ExtraFaceAndEdgeHistoryKey = m4R.m_nSolidReservedTag;
        BooleanOperationsUtils.ExecuteBooleanOperationModifyingOriginalSolidInternal(m_body, m4R.m_body,
            BooleanOperationsType.Intersect, opt);
      }
      catch (Exception)
      {
        return ErrorCode.kFailure;
      }
      return ErrorCode.kOk;
    }
    
    /// <summary>
    /// Unlike Slice, uses the public half-space cut without SolidOptions, so newly created faces
    /// get no history key from this modeler.
    /// </summary>
    public ErrorCode SectionAt(Plane cutPlane)
    {
      OnModelerProcessing?.Invoke();
      if ((m_body == null) || (cutPlane == null))
        return ErrorCode.kFailure;
      try
      {
        var plane = GeomConversion.ToRevitPlane(cutPlane);
        if (cutPlane != null)
          BooleanOperationsUtils.CutWithHalfSpaceModifyingOriginalSolid(m_body, plane);
      }
      catch (Exception)
      {
        return ErrorCode.kFailure;
      }
      return ErrorCode.kOk;
    }
    
    /// <summary>
    /// True when no body is held: never created, relinquished, or disposed.
    /// </summary>
    public bool IsNull()
    {
      OnModelerProcessing?.Invoke();
      if (null == m_body)
        return true;
      return false;
    }
    
    /// <summary>
    /// Converts the RenreDex matrix with ToTransform and applies it to the held body through
    /// SolidUtils.TransformSolid.
    /// </summary>
    public ErrorCode TransformBy(Matrix3d matrix)
    {
      OnModelerProcessing?.Invoke();
      if (m_body == null)
        return ErrorCode.kFailure;
      try
      {
        var  mat = GeomConversion.ToTransform(matrix);
        SolidUtils.TransformSolid(m_body, mat);
      }
      catch (Exception)
      {
        return ErrorCode.kFailure;
      }
      return ErrorCode.kOk;
    }
    
    /// <summary>
    /// Deep-copies the body and the reserved tag into a new modeler. If cloning throws, an empty
    /// modeler is returned rather than an error.
    /// </summary>
    public IModeler Copy()
    {
      OnModelerProcessing?.Invoke();
      var modeler = new RevitModeler();
      if (m_body != null)
      {
        try
        {
          modeler.AcquireBody(SolidUtils.Clone(m_body));    // clones body
          modeler.solidReservedTag = m_nSolidReservedTag;
        }
        catch (Exception)
        { }
      }

      return modeler;
    }

    /// <summary>
    /// Copy that also registers (uid, 0) in the static tag registry; the clone is built with that
    /// tag, and the tag becomes the copy's reserved tag. This modeler's own tag is unchanged.
    /// </summary>
    public IModeler Copy(Guid uid)       // For SetTag
    {
      OnModelerProcessing?.Invoke();
      var modeler = new RevitModeler();
      if (m_body != null)
      {
        try
        {
          int bodyTag = getAndAppendSolidTag(uid, 0);
          SolidGeometryOptions options = new SolidGeometryOptions(bodyTag);
          modeler.AcquireBody(SolidUtils.Clone(m_body, options));    // clones body
          modeler.solidReservedTag = bodyTag;
        }
        catch (Exception)
        { }
      }

      return modeler;
    }
            
    /// <summary>
    /// Builds extents from the tessellated edge points in millimetre coordinates. An empty body
    /// gives kFailure with default extents. VertexCount and Vertices each tessellate all edges, so
    /// the work is done twice.
    /// </summary>
    public ErrorCode GetGeomExtents(out Extents extents)
    {
      OnModelerProcessing?.Invoke();
      ErrorCode ret = ErrorCode.kFailure;
      extents = new Extents(); // to make the compiler happy
      if (VertexCount != 0)
      {
        extents.Extend(Vertices);
        ret = ErrorCode.kOk;
      }
      return ret;
    }
    
    /// <summary>
    /// Returns the first and last vertex after sorting with SortPointsByDir along dir, as the
    /// lowest and highest points in that direction. Both stay null when the body has no vertices.
    /// </summary>
    public ErrorCode GetExtremeVertices(Vector3d dir, out Point3d minPoint, out Point3d maxPoint)
    {
      OnModelerProcessing?.Invoke();
      ErrorCode ret = ErrorCode.kFailure;
      minPoint = null;
      maxPoint = null;
      if (VertexCount != 0)
      {
        List<Point3d> pts = new List<Point3d>(Vertices);
        pts.Sort(new SortPointsByDir(dir));
        minPoint = pts.FirstOrDefault();
        maxPoint = pts.LastOrDefault();
        ret = ErrorCode.kOk;
      }
      return ret;
    } 
    
    /// <summary>
    /// Collects each edge loop of every planar face that is parallel to the plane's normal within
    /// tol.EqualVector and whose origin lies on the plane. The loops are returned as millimetre
    /// polylines.
    /// </summary>
    public ErrorCode DetectOuterContoursOnPlane(Plane plane, out Polyline3d[] polyContours, Tol tol, bool bCodir, double dThickness, Point3d[] correlationRecommendedStart, bool bCheckWeldingPrep)
    {
      OnModelerProcessing?.Invoke();
      polyContours = null;
      List<Polyline3d> pls = new List<Polyline3d>();
      if (m_body == null)
        return ErrorCode.kFailure;
      // plane is read before the try block, so an exception here is not turned into kFailure.
      XYZ pNormal = GeomConversion.ToXYZ(plane.Normal);
      try
      {
        FaceArray faces = m_body.Faces;
        foreach (Face face in faces)
        {
          if ((face == null) || !(face is PlanarFace))
            continue;
          PlanarFace pf = face as PlanarFace;
          if(GeomConversion.IsParallelTo(pf.FaceNormal, pNormal, tol.EqualVector) && 
              plane.IsOn(GeomConversion.ToPoint(GeomConversion.ScaleToMM(pf.Origin)), tol))
          {
            EdgeArrayArray eaa = pf.EdgeLoops;
            if (eaa == null)
              continue;
            foreach (EdgeArray ea in eaa)
            {
              CurveArray cArray = new CurveArray();
              foreach (Edge e in ea)
              {
                // AsCurveFollowingFace orients each edge the way it runs around this face's loop,
                // so the curves join head to tail into one polyline.
                Curve c = e.AsCurveFollowingFace(pf);
                if (c != null)
                  cArray.Append(c);
              }
              Polyline3d pl = GeomConversion.ScaleToMM(GeomConversion.ToPolyline(cArray, true));
              if((pl != null) && pl.IsValid)
                pls.Add(pl);
            }
          }
        }
      }
      catch (Exception)
      {
        return ErrorCode.kFailure;
      }
      // Sorted by descending area, so the largest loop, usually a face's outer boundary, comes
      // first. When nothing matches, an empty array is returned with kOk.
      polyContours = pls.OrderByDescending(x => x.Area).ToArray<Polyline3d>();
      return ErrorCode.kOk;
    }
    
    /// <summary>
    /// Finds the body point nearest to pt in feet and converts it back with ScaleToMM. If no
    /// candidate is found, it returns kOk with closestPoint still null.
    /// </summary>
    public ErrorCode GetClosestPointTo(Point3d pt, out Point3d closestPoint)
    {
      OnModelerProcessing?.Invoke();
      closestPoint = null;
      if (null == m_body)
        return ErrorCode.kFailure;
      double minDist = System.Double.MaxValue;
      Point3d ptFt = GeomConversion.ScaleToFeet(pt);
      XYZ _pt = GeomConversion.ToXYZ(ptFt);
      XYZ _nPt = null;
      try
      {
        foreach (Face face in m_body.Faces)
        {
          if (null == face)
            continue;
          // Face.Project returns null when the perpendicular foot falls outside the face's bounded
          // area; then only planar faces are checked further, against their boundary loops.
          IntersectionResult ir = face.Project(_pt);
          if ((ir != null) && ir.Distance < minDist)
          {
            minDist = ir.Distance;
            _nPt = ir.XYZPoint; 
          }
          else if ((ir == null) && (face is PlanarFace))
          {
            PlanarFace pf = (PlanarFace)face;
            // Projects the query point onto the face's infinite plane. Both the point and
            // pf.Origin are in Revit units here, so the distances below compare with the
            // projection distances.
            Point3d ptOnPlane = ptFt.OrthoProject(new Plane(GeomConversion.ToPoint(pf.Origin), GeomConversion.ToVector(pf.FaceNormal)));
            EdgeArrayArray eaa = pf.EdgeLoops;
            if (eaa == null)
              continue;
            foreach (EdgeArray ea in eaa)
            {
              CurveArray cArray = new CurveArray();
              foreach (Edge e in ea)
              {
                cArray.Append(e.AsCurve());
              }
              Polyline3d pl = GeomConversion.ToPolyline(cArray, true);
              if ((pl != null) && pl.IsValid)
              {
                Point3d pointOnLoop = pl.GetClosestPointTo(ptOnPlane, out _);
                // The distance is measured from the original point, not from its projection, so it
                // competes fairly with the Project distances in minDist.
                var distance = pointOnLoop.DistanceTo(ptFt);
                if (distance < minDist)
                { 
                  minDist = distance;
                  _nPt = GeomConversion.ToXYZ(pointOnLoop);
                }
              }
            }
          }

        }
      }
      catch (Exception)
      {
        return ErrorCode.kFailure;
      }
      if (_nPt != null)
        closestPoint = GeomConversion.ToPoint(GeomConversion.ScaleToMM(_nPt));
      return ErrorCode.kOk;
    }
    /// <summary>
    /// Returns one array per planar face whose normal is parallel to normal within tol, joining the
    /// millimetre vertices of all that face's loops. A matching face with no valid loop still adds
    /// an empty array.
    /// </summary>
    public ErrorCode GetNormalFacesVertices(Vector3d normal, out Point3d[][] pts, Tol tol)
    {
      OnModelerProcessing?.Invoke();
      pts = null;
      if (null == m_body)
        return ErrorCode.kFailure;

      List<Point3d[]> fpts = new List<Point3d[]>();
      try
      {
        foreach (Face face in m_body.Faces)
        {
          if ((null == face) || !(face is PlanarFace))
            continue;
          PlanarFace pf = (PlanarFace)face;
          if (normal.IsParallelTo(GeomConversion.ToVector(pf.FaceNormal), tol))
          {
            EdgeArrayArray eaa = pf.EdgeLoops;
            if (eaa == null)
              continue;
            List<Point3d> pp = new List<Point3d>();
            foreach (EdgeArray ea in eaa)
            {
              CurveArray cArray = new CurveArray();
              foreach (Edge e in ea)
              {
                cArray.Append(e.AsCurve());
              }
              Polyline3d pl = GeomConversion.ScaleToMM(GeomConversion.ToPolyline(cArray, true));
              if ((pl != null) && pl.IsValid)
              {
                pp.AddRange(pl.Vertices);
              }
            }
            fpts.Add(pp.ToArray());
          }
        }
      }
      catch (Exception)
      {
        return ErrorCode.kFailure;
      }
      pts = fpts.ToArray();
      return ErrorCode.kOk;
    }
    /// <summary>
    /// Assigns this modeler the registry tag for (id, bodyIndex), creating one if needed. Later
    /// creations and Slice pass it to Revit as the history key. A negative bodyIndex sets -1.
    /// </summary>
    public ErrorCode SetTag(Guid id, int bodyIndex)
    {
      OnModelerProcessing?.Invoke();
      m_nSolidReservedTag = getAndAppendSolidTag(id, bodyIndex);
      return ErrorCode.kOk;
    }
    public int FaceCount
    {
      get
      {
        if (m_body == null)
          return 0;
        // Counts the items in the face array through LINQ, since FaceArray is only a non-generic
        // collection.
        return m_body.Faces.OfType<Face>().Count();
      }
    }
    
    /// <summary>
    /// Built from the full Vertices array each time, so it costs a complete edge tessellation.
    /// </summary>
    public int VertexCount
    {
      get
      {
        return Vertices.Length;
      }
    } 
    
    /// <summary>
    /// Tessellation points of every edge, converted to millimetres. Points shared by adjacent edges
    /// appear once for each edge, so the array holds duplicates, not distinct topological vertices.
    /// </summary>
    public Point3d[] Vertices
    {
      get
      {
        if (m_body == null)
          return new Point3d[0];

        var pts = new List<Point3d>();

        var edges = m_body.Edges;
        foreach (Edge e in edges)
        {
          if (null == e)
            continue;
          pts.AddRange(e.Tessellate().Select( x => GeomConversion.ToPoint(GeomConversion.ScaleToMM(x))));
        }
        return pts.ToArray();
      }
    }
    
    public double Volume
    {
      get
      {
        if (m_body == null)
          return 0.0;

        // Returned as Revit reports it, without the ScaleToMM conversion applied to point results.
        return m_body.Volume;
      }
    }
    
    public Autodesk.RenreDex.Geometry.Point3d GravityCenter
    {
      get
      {
        // An empty modeler reports the origin rather than null.
        if (m_body == null)
          return Point3d.kOrigin;

        return GeomConversion.ToPoint(GeomConversion.ScaleToMM(m_body.ComputeCentroid()));
      }
    }
    
    /// <summary>
    /// Hands the body to the caller and empties this modeler, so Dispose will no longer dispose
    /// that Solid.
    /// </summary>
    public Solid RelinquishBody()
    {
      Solid ret = m_body;
      m_body = null;
      return ret;
    }
    
    /// <summary>
    /// Takes the given Solid as the current body, replacing the reference without cloning it. This
    /// modeler then disposes it in Dispose(true).
    /// </summary>
    public void AcquireBody(Solid sld)
    {
      m_body = sld;
    }
    
    public int solidReservedTag
    {
      set
      {
        m_nSolidReservedTag = value;
      }
      get
      {
        return m_nSolidReservedTag;
      }
    }


    /// <summary>
    /// These static properties are shared by all instances and expose the class-wide settings and
    /// tag registry read by getAndAppendSolidTag.
    /// </summary>
    static public int ModelerType { set { m_nModelerType = value;  } get { return m_nModelerType; } }
    static public bool ShouldUseBodyCache { set { m_bShouldUseBodyCache = value; } get { return m_bShouldUseBodyCache; } }
    static public bool UnstableBodyGeneration { set { m_bUnstableBodyGeneration = value; } get { return m_bUnstableBodyGeneration; } }

    /// <summary>
    /// Next tag to give out; callers can reset it, along with SolidTags, to restart numbering.
    /// </summary>
    static public int NextSolidTag { set { m_nNextSolidTag = value; } get { return m_nNextSolidTag; } }
    static public Dictionary<SolidBodyGenerationData, int> SolidTags { set { m_solidTags = value; } get { return m_solidTags; } }

    /// <summary>
    /// Looks up or creates the tag for (uid, bodyIndex) in the shared registry. Repeat calls with
    /// the same pair return the same tag, so bodies regenerated with the same id keep their face
    /// and edge history keys.
    /// </summary>
    int getAndAppendSolidTag(Guid uid, int bodyIndex)
    {
      OnModelerProcessing?.Invoke();

      if (bodyIndex < 0)
        return -1;

      int resultTag = -1;

      SolidBodyGenerationData entry = new SolidBodyGenerationData(uid, bodyIndex);

      if (false == m_solidTags.TryGetValue(entry, out resultTag))
      {
        // We have body without unic tag id
        // So (if there are not local and global bodies) we have unstable body generation!
        if (m_bShouldUseBodyCache)
        {
          m_bUnstableBodyGeneration = true;
        }
        // Example: with NextSolidTag at 5, a new pair gets tag 5 and the counter moves to 6.
        // Asking again for that pair finds 5 in the dictionary and leaves the counter unchanged.
        resultTag = m_nNextSolidTag;
        m_nNextSolidTag++;
        m_solidTags.Add(entry, resultTag);

      }

      return resultTag;
    }
    // Use to adjust edge on codir faces 
    public bool getTopologicalInformationAt(Point3d pt, Tol tol, out LineSeg3d edge, out Plane plMainFace, out Plane plPartnerFace)
    {
      // Finds the body edge nearest to pt, in millimetres, as a line segment, plus the planes of
      // the two faces that share that edge. Returns false only for an empty body. Each edge is
      // visited once for every face loop that contains it.
      OnModelerProcessing?.Invoke();
      bool bFound = false;
      bool first = true;
      double min = 0.0;
      Edge _edge = null;
      edge = null;
      plMainFace = null;
      plPartnerFace = null;

      if (m_body == null)
        return false;
      LineSeg3d curLn = new LineSeg3d();
      foreach (Face f in m_body.Faces)
      {
        if (null == f)
          continue;
        var eaa = f.EdgeLoops;
        if (eaa == null)
          continue;
        foreach (EdgeArray ea in eaa)
        {
          foreach (Edge e in ea)
          {
            var curve = e.AsCurve();
            // Straight edges are represented by their endpoints. Curved edges are approximated by
            // the tessellation chord nearest to pt.
            if (curve is Autodesk.Revit.DB.Line)
              curLn.Set(GeomConversion.ScaleToMM(GeomConversion.ToPoint(curve.GetEndPoint(0))),
                  GeomConversion.ScaleToMM(GeomConversion.ToPoint(curve.GetEndPoint(1))));
            else
            {
              List<XYZ> pts = curve.Tessellate().ToList();
              List<Point3d> _pts = new List<Point3d>(pts.Count);
              foreach (XYZ x in pts)
                _pts.Add(GeomConversion.ScaleToMM(GeomConversion.ToPoint(x)));
              int idx = 0;
              // Starts from the distance to the first tessellation point with chord 0 as the
              // default. Example: points p0..p3 give chords 0..2, and the chord with the smallest
              // distance sets idx, so the segment runs from _pts[idx] to _pts[idx+1].
              double dist = _pts[0].DistanceTo(pt);
              LineSeg3d ln = new LineSeg3d();
              for(int i=0; i<_pts.Count-1; i++)
              {
                ln.Set(_pts[i], _pts[i + 1]);
                var chordDistance = ln.DistanceTo(pt);
                if (chordDistance < dist)
                { 
                  dist = chordDistance;
                  idx = i;
                }
              }
              curLn.Set(_pts[idx], _pts[idx + 1]);
            }
            double dd = curLn.DistanceTo(pt);
            // The first edge always wins, which seeds min. After that only a strictly closer edge
            // replaces it, so on equal distances the edge met earlier is kept.
            if (first || dd < min)
            {
              if (first)
                edge = new LineSeg3d();
              first = false;
              min = dd;
              _edge = e;
              edge.Set(curLn.StartPoint, curLn.EndPoint);  // really need only first and last points... continue...
            }
          }
        }
      }
      if (edge != null)
      {
        bFound = true;
        // Face 0 of the winning edge gives the main plane: origin and normal for a planar face,
        // otherwise the surface normal at the edge's start.
        Face f = _edge.GetFace(0);
        if (f is PlanarFace)
        {
          PlanarFace pf = (PlanarFace)f;
          plMainFace = new Plane(GeomConversion.ScaleToMM(GeomConversion.ToPoint(pf.Origin)), GeomConversion.ToVector(pf.FaceNormal));
        }
        else
        {
          // We have to assume that normal is straight for the first face
          Point3d pp0 = GeomConversion.ScaleToMM(GeomConversion.ToPoint(_edge.AsCurve().GetEndPoint(0)));
          Vector3d nNorm = GeomConversion.ToVector(f.ComputeNormal(_edge.EvaluateOnFace(0.0, f)));
          plMainFace = new Plane(pp0, nNorm);
        }
        // Face 1, the face on the other side of the same edge, gives the partner plane in the same
        // way.
        f = _edge.GetFace(1);
        if (f is PlanarFace)
        {
          PlanarFace pf = (PlanarFace)f;
          plPartnerFace = new Plane(GeomConversion.ScaleToMM(GeomConversion.ToPoint(pf.Origin)), GeomConversion.ToVector(pf.FaceNormal));
        }
        else
        {
          // We have to assume that normal is straight for the second face
          Point3d pp0 = GeomConversion.ScaleToMM(GeomConversion.ToPoint(_edge.AsCurve().GetEndPoint(0)));
          Vector3d nNorm = GeomConversion.ToVector(f.ComputeNormal(_edge.EvaluateOnFace(0.0, f)));
          plPartnerFace = new Plane(pp0, nNorm);
        }
      }
      return bFound;
    }

    /// <summary>
    /// Set once Dispose has run, so later Dispose calls do nothing.
    /// </summary>
    bool _disposed;
    /// <summary>
    /// The single Solid this modeler owns; null means empty. Most operations change or replace it
    /// in place.
    /// </summary>
    Autodesk.Revit.DB.Solid m_body;
    /// <summary>
    /// History key passed to Revit for faces and edges created by this modeler; -1 until a tag is
    /// assigned.
    /// </summary>
    int m_nSolidReservedTag;

    /// <summary>
    /// Set by getAndAppendSolidTag when a new tag has to be created while the body cache is in use;
    /// it is not cleared there, so it stays set until reset through the property or the
    /// constructor.
    /// </summary>
    static bool m_bUnstableBodyGeneration = false;
    static int m_nModelerType = -1;
    static bool m_bShouldUseBodyCache = false;
    static int m_nNextSolidTag = 0;
    /// <summary>
    /// Maps each (Guid, body index) pair to its tag for the life of the process, unless replaced
    /// through SolidTags.
    /// </summary>
    static Dictionary<SolidBodyGenerationData, int> m_solidTags = new Dictionary<SolidBodyGenerationData, int>();
  }
}
