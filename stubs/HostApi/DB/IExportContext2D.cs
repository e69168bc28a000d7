// Stand-in for the CAD host API: the callbacks of a 2-D (plan) export.
namespace Autodesk.Revit.DB
{
    public interface IExportContext2D : IExportContext
    {
        RenderNodeAction OnElementBegin2D(ElementNode node);
        void OnElementEnd2D(ElementNode node);
        RenderNodeAction OnFaceEdge2D(FaceEdgeNode node);
        RenderNodeAction OnFaceSilhouette2D(FaceSilhouetteNode node);
        RenderNodeAction OnCurve(CurveNode node);
        RenderNodeAction OnPolyline(PolylineNode node);
        void OnLineSegment(LineSegment segment);
        void OnPolylineSegments(PolylineSegments segments);
        void OnText(TextNode node);
    }
}
