// Stand-in for the CAD host API: the crop region of a view, the crop box rectangle unless a shape is set.
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class ViewCropRegionShapeManager
    {
        private readonly View m_view;
        private CurveLoop m_shape;

        internal ViewCropRegionShapeManager(View view) { m_view = view; }

        public bool ShapeSet { get { return m_shape != null; } }
        /// <summary>Settable by the host only: whether the crop region is split into pieces.</summary>
        public bool Split { get; set; }
        public bool CanHaveShape { get { return true; } }

        public IList<CurveLoop> GetCropShape()
        {
            if (m_shape != null)
                return new List<CurveLoop> { CurveLoop.CreateViaCopy(m_shape) };
            BoundingBoxXYZ box = m_view.CropBox;
            Transform t = box.Transform;
            XYZ p0 = t.OfPoint(new XYZ(box.Min.X, box.Min.Y, box.Min.Z));
            XYZ p1 = t.OfPoint(new XYZ(box.Max.X, box.Min.Y, box.Min.Z));
            XYZ p2 = t.OfPoint(new XYZ(box.Max.X, box.Max.Y, box.Min.Z));
            XYZ p3 = t.OfPoint(new XYZ(box.Min.X, box.Max.Y, box.Min.Z));
            return new List<CurveLoop> { CurveLoop.Create(new List<Curve> { Line.CreateBound(p0, p1), Line.CreateBound(p1, p2), Line.CreateBound(p2, p3), Line.CreateBound(p3, p0) }) };
        }

        public void SetCropShape(CurveLoop boundary)
        {
            if (boundary.IsOpen())
                throw new Autodesk.Revit.Exceptions.ArgumentException("The boundary is not closed.", "boundary");
            CurveLoop old = m_shape;
            m_view.RecordChange(() => m_shape = old);
            m_shape = CurveLoop.CreateViaCopy(boundary);
        }

        public void RemoveCropRegionShape()
        {
            CurveLoop old = m_shape;
            m_view.RecordChange(() => m_shape = old);
            m_shape = null;
        }
    }
}
