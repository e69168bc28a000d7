// Stand-in for the CAD host API: the crop region of a view: the crop box rectangle (the stand-in sets no crop shape).
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class ViewCropRegionShapeManager
    {
        private readonly View m_view;

        internal ViewCropRegionShapeManager(View view) { m_view = view; }

        public bool ShapeSet { get { return false; } }
        /// <summary>Settable by the host only: whether the crop region is split into pieces.</summary>
        public bool Split { get; set; }

        public IList<CurveLoop> GetCropShape()
        {
            BoundingBoxXYZ box = m_view.CropBox;
            Transform t = box.Transform;
            XYZ p0 = t.OfPoint(new XYZ(box.Min.X, box.Min.Y, box.Min.Z));
            XYZ p1 = t.OfPoint(new XYZ(box.Max.X, box.Min.Y, box.Min.Z));
            XYZ p2 = t.OfPoint(new XYZ(box.Max.X, box.Max.Y, box.Min.Z));
            XYZ p3 = t.OfPoint(new XYZ(box.Min.X, box.Max.Y, box.Min.Z));
            return new List<CurveLoop> { CurveLoop.Create(new List<Curve> { Line.CreateBound(p0, p1), Line.CreateBound(p1, p2), Line.CreateBound(p2, p3), Line.CreateBound(p3, p0) }) };
        }
    }
}
