// Stand-in for the steel engine object API (Autodesk.RenreDex.Modelling): a straight beam between two points, with a rectangular outline
// of its profile (width, height in millimetres) and a role (Beam, Column, Bracing).
using System;
using Autodesk.RenreDex.ConstructionTypes;
using Autodesk.RenreDex.Geometry;

namespace Autodesk.RenreDex.Modelling
{
    public class StraightBeam : AtomicElement
    {
        public StraightBeam(Point3d start, Point3d end) { StartPoint = start; EndPoint = end; }

        public Point3d StartPoint { get; set; }
        public Point3d EndPoint { get; set; }
        public string ProfileName { get; set; }
        public double ProfileWidth { get; set; }
        public double ProfileHeight { get; set; }
        public string Role { get; set; } = "Beam";

        public double Length { get { return StartPoint.DistanceTo(EndPoint); } }

        public override eObjectType GetObjectType() { return eObjectType.kStraightBeam; }

        public override bool IsKindOf(eObjectType type) { return type == eObjectType.kBeam || base.IsKindOf(type); }

        /// <summary>The box around the axis widened by half the larger profile size.</summary>
        public override Extents GeomExtents
        {
            get
            {
                double r = Math.Max(ProfileWidth, ProfileHeight) / 2.0;
                var e = new Extents();
                e.Extend(new Point3d(Math.Min(StartPoint.x, EndPoint.x) - r, Math.Min(StartPoint.y, EndPoint.y) - r, Math.Min(StartPoint.z, EndPoint.z) - r));
                e.Extend(new Point3d(Math.Max(StartPoint.x, EndPoint.x) + r, Math.Max(StartPoint.y, EndPoint.y) + r, Math.Max(StartPoint.z, EndPoint.z) + r));
                return e;
            }
        }
    }
}
