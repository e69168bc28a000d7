// Stand-in for the CAD host API: walks a view's visible elements and hands their drawing to an export
// context. In a 2-D export (IExportContext2D) each element's plan curves go out as line segments or, for
// curves, as polylines; floors send their edges as face edges first (a Skip answer keeps the lines back).
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class CustomExporter
    {
        private readonly Document m_document;
        private readonly IExportContext m_context;

        public CustomExporter(Document document, IExportContext context)
        {
            if (document == null) throw new Autodesk.Revit.Exceptions.ArgumentNullException("document");
            if (context == null) throw new Autodesk.Revit.Exceptions.ArgumentNullException("context");
            m_document = document; m_context = context;
        }

        /// <summary>
        /// Stored only: Export never reads these three settings, while Revit applies them.
        /// </summary>
        public bool IncludeGeometricObjects { get; set; }
        public bool ShouldStopOnError { get; set; } = true;
        public DisplayStyle Export2DForceDisplayStyle { get; set; } = DisplayStyle.Undefined;

        public void Export(View view)
        {
            if (view == null || view.Document != m_document)
                throw new Autodesk.Revit.Exceptions.ArgumentException("The view does not belong to the exporter's document.", "view");
            if (!m_context.Start())
                return;
            IExportContext2D context2D = m_context as IExportContext2D;
            if (m_context.OnViewBegin(new ViewNode()) == RenderNodeAction.Proceed)
            {
                LineProperties solid = new LineProperties(LinePatternElement.GetSolidPatternId());
                foreach (Element e in new FilteredElementCollector(m_document, view.Id))
                {
                    if (m_context.IsCanceled())
                        break;
                    // A context that is not 2-D gets only element begin and end calls, with none
                    // of the faces, meshes, instances or materials that Revit sends, and its
                    // Proceed or Skip answer changes nothing.
                    if (context2D == null)
                    {
                        if (m_context.OnElementBegin(e.Id) == RenderNodeAction.Proceed) { }
                        m_context.OnElementEnd(e.Id);
                        continue;
                    }
                    if (e.HostPlanCurves.Count == 0)
                        continue;
                    ElementNode node = new ElementNode(e.Id, m_document);
                    if (context2D.OnElementBegin2D(node) == RenderNodeAction.Proceed)
                    {
                        foreach (Curve curve in e.HostPlanCurves)
                        {
                            if (m_context.IsCanceled())
                                break;
                            IList<XYZ> pts = curve.Tessellate();
                            bool draw = true;
                            if (e is Floor)
                            {
                                for (int i = 1; i < pts.Count && draw; i++)
                                    if (!pts[i - 1].IsAlmostEqualTo(pts[i]))
                                        draw = context2D.OnFaceEdge2D(new FaceEdgeNode(new Edge(pts[i - 1], pts[i], null))) == RenderNodeAction.Proceed;
                            }
                            if (!draw)
                                continue;
                            if (curve is Line)
                                context2D.OnLineSegment(new LineSegment(pts[0], pts[1], solid));
                            else
                                context2D.OnPolylineSegments(new PolylineSegments(pts, solid));
                        }
                    }
                    context2D.OnElementEnd2D(node);
                }
            }
            m_context.OnViewEnd(view.Id);
            m_context.Finish();
        }
    }
}
