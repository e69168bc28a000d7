// Stand-in for the CAD host API: an axis-aligned 3-D box given by its min and max points.
using System;

namespace Autodesk.Revit.DB
{
    public class Outline
    {
        public Outline(XYZ minimumPoint, XYZ maximumPoint)
        {
            MinimumPoint = minimumPoint; MaximumPoint = maximumPoint;
        }
        public Outline(Outline other) : this(other.MinimumPoint, other.MaximumPoint) { }

        public XYZ MinimumPoint { get; set; }
        public XYZ MaximumPoint { get; set; }

        public bool IsEmpty
        {
            get { return MinimumPoint.X > MaximumPoint.X || MinimumPoint.Y > MaximumPoint.Y || MinimumPoint.Z > MaximumPoint.Z; }
        }

        /// <summary>Grows the box to take in the point.</summary>
        public void AddPoint(XYZ point)
        {
            MinimumPoint = new XYZ(Math.Min(MinimumPoint.X, point.X), Math.Min(MinimumPoint.Y, point.Y), Math.Min(MinimumPoint.Z, point.Z));
            MaximumPoint = new XYZ(Math.Max(MaximumPoint.X, point.X), Math.Max(MaximumPoint.Y, point.Y), Math.Max(MaximumPoint.Z, point.Z));
        }

        public bool Contains(XYZ point, double tolerance)
        {
            return point.X >= MinimumPoint.X - tolerance && point.X <= MaximumPoint.X + tolerance
                && point.Y >= MinimumPoint.Y - tolerance && point.Y <= MaximumPoint.Y + tolerance
                && point.Z >= MinimumPoint.Z - tolerance && point.Z <= MaximumPoint.Z + tolerance;
        }

        public void Scale(double scale)
        {
            XYZ c = (MinimumPoint + MaximumPoint) / 2;
            MinimumPoint = c + (MinimumPoint - c) * scale;
            MaximumPoint = c + (MaximumPoint - c) * scale;
        }
    }
}
