// Stand-in for the CAD host API: a model curve being exported.
namespace Autodesk.Revit.DB
{
    public class CurveNode : RenderNode
    {
        private readonly Curve m_curve;

        internal CurveNode(Curve curve) { m_curve = curve; }

        public Curve GetCurve() { return m_curve; }
    }
}
