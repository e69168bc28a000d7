/*
 * Tests a solid modeler obtained from RevitModelerFactory or RevitModeler. Most cases start from a
 * 100 × 50 × 200 mm box built by extrusion and check extrusion, cylinder, boolean, slice, extent,
 * centroid and contour results against hand-computed values. Other cases cover empty bodies and
 * tag numbering.
 */
using System;
using System.Linq;
using Autodesk.RenreDex.Geometry;
using Autodesk.RenreDex.Modeler;
using RvtModeler4AS;
using Xunit;

public class ModelerTests
{
    /// <summary>
    /// One foot is 304.8 mm, so this converts cubic feet to cubic millimetres. The tests multiply
    /// Volume by it, which treats Volume as cubic feet while coordinates are in millimetres.
    /// </summary>
    const double Ft3 = 304.8 * 304.8 * 304.8;

    /// <summary>
    /// Each call returns a fresh box, so tests that mutate it do not affect one another. Its volume
    /// is 100·50·200 = 1e6 mm³.
    /// </summary>
    static IModeler Box()
    {
        var m = new RevitModelerFactory().newModeler();
        var rect = new Polyline3d(new[] { new Point3d(0, 0, 0), new Point3d(100, 0, 0), new Point3d(100, 50, 0), new Point3d(0, 50, 0) }, true);
        Assert.Equal(ErrorCode.kOk, m.CreateExtrusion(rect, new Vector3d(0, 0, 1), new Vector3d(0, 0, 200)));
        return m;
    }

    [Fact]
    public void ExtrusionCylinderBooleansSliceExtentsVolumeCentroid()
    {
        var box = Box();
        var cyl = new RevitModelerFactory().newModeler();
        // The cylinder's axis runs along x = 100, y = 25 from z = -50 to 250. It therefore
        // straddles the box's x = 100 face and pokes out below and above the box.
        Assert.Equal(ErrorCode.kOk, cyl.CreateCylinder(new Point3d(100, 25, -50), new Point3d(100, 25, 250), 20, 32));
        Assert.Equal(1e6, box.Volume * Ft3, 3);
        Assert.Equal(Math.PI * 400 * 300, cyl.Volume * Ft3, tolerance: 1000.0);

        // Copies keep each boolean independent of the box, which is sliced later.
        var union = box.Copy(); var diff = box.Copy(); var inter = box.Copy();
        Assert.Equal(ErrorCode.kOk, union.Add(cyl));
        Assert.Equal(ErrorCode.kOk, diff.Subtract(cyl));
        Assert.Equal(ErrorCode.kOk, inter.Intersect(cyl));
        // Inclusion–exclusion: |A∪B| = |A| + |B| − |A∩B|.
        Assert.Equal(box.Volume + cyl.Volume - inter.Volume, union.Volume, 9);
        Assert.Equal(box.Volume - inter.Volume, diff.Volume, 9);
        // Half of the r = 20 disc lies inside the box, over the box height of 200: π·400/2·200.
        Assert.Equal(Math.PI * 400 / 2 * 200, inter.Volume * Ft3, tolerance: 500.0);
        // The half-disc centroid sits at 100 − 4·20/(3π) ≈ 91.5. Removing material near x = 100
        // pulls the difference's centroid below 50.
        Assert.True(diff.GravityCenter.x < 50 && inter.GravityCenter.x > 90);

        Extents ext;
        Assert.Equal(ErrorCode.kOk, union.GetGeomExtents(out ext));
        // The cylinder supplies min z = -50 and max x = 100 + 20.
        Assert.Equal(-50, ext.MinPoint.z, 6);
        Assert.Equal(120, ext.MaxPoint.x, 6);

        Assert.Equal(ErrorCode.kOk, box.Slice(new Plane(new Point3d(0, 0, 50), new Vector3d(0, 0, 1))));
        // The kept part is z = 50 to 200: 100·50·150 = 750000 with a centroid at z = 125.
        Assert.Equal(750000, box.Volume * Ft3, 3);
        Assert.Equal(125, box.GravityCenter.z, 6);
        Point3d[] hits;
        // The line at y = 25, z = 100 along x crosses the faces x = 0 and x = 100.
        Assert.Equal(ErrorCode.kOk, box.IntersectWith(new Line3d(new Point3d(-10, 25, 100), new Vector3d(1, 0, 0)), out hits));
        Assert.Equal(2, hits.Length);
    }

    [Fact]
    public void ContoursAndFaceVerticesAreInMillimetres()
    {
        Polyline3d[] contours;
        Assert.Equal(ErrorCode.kOk, Box().DetectOuterContoursOnPlane(new Plane(new Point3d(0, 0, 200), new Vector3d(0, 0, 1)), out contours, new Tol(), true, 0, null, false));
        // The contour area, 100·50, is in mm², unlike Volume.
        Assert.Equal(5000, contours.Single().Area, 6);
        Point3d[][] faces;
        Assert.Equal(ErrorCode.kOk, Box().GetNormalFacesVertices(new Vector3d(0, 0, 1), out faces, new Tol()));
        Assert.Equal(200, faces.SelectMany(f => f).Max(p => p.z), 6);
    }

    [Fact]
    public void EmptyBodiesAndForeignModelers()
    {
        var empty = new RevitModeler();
        var box = Box();
        // Subtracting from an empty body fails, but an empty operand is accepted.
        Assert.Equal(ErrorCode.kFailure, empty.Subtract(box));
        Assert.Equal(ErrorCode.kOk, box.Subtract(empty));
        Assert.Equal(ErrorCode.kOk, empty.Add(box));
        Assert.Equal(box.Volume, empty.Volume, 12);
        Extents ext;
        Assert.Equal(ErrorCode.kFailure, new RevitModeler().GetGeomExtents(out ext));
        Assert.Equal(ErrorCode.kFailure, new RevitModeler().Slice(new Plane(Point3d.kOrigin, new Vector3d(0, 0, 1))));
    }

    [Fact]
    public void SweepWithoutAnyContourFailsAndEmptyBodyHasNoEdge()
    {
        var m = new RevitModeler();
        var line = new Polyline3d(new[] { new Point3d(0, 0, 0), new Point3d(100, 0, 0) }, true);
        var path = new Polyline3d(new[] { new Point3d(0, 0, 0), new Point3d(0, 0, 200) }, false);
        // The two-point profile encloses no area and no inner contours are given.
        Assert.Equal(ErrorCode.kFailure, m.CreateExtrusion(line, new Polyline3d[0], path, new Vector3d(0, 0, 1)));
        LineSeg3d edge;
        Plane main, partner;
        Assert.False(m.getTopologicalInformationAt(Point3d.kOrigin, new Tol(), out edge, out main, out partner));
    }

    [Fact]
    public void TagsAreSharedPerObjectAndBody()
    {
        var id = Guid.NewGuid();
        var a = new RevitModeler();
        var b = new RevitModeler();
        a.SetTag(id, 1);
        b.SetTag(id, 1);
        // The same id and body index yield the same tag across modelers. Index 2 yields the next
        // tag, and -1 is returned unchanged.
        Assert.Equal(a.solidReservedTag, b.solidReservedTag);
        b.SetTag(id, 2);
        Assert.Equal(a.solidReservedTag + 1, b.solidReservedTag);
        b.SetTag(id, -1);
        Assert.Equal(-1, b.solidReservedTag);
    }
}
