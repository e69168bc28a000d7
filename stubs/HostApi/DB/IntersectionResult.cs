// Stand-in for the CAD host API: one result of an intersection or projection.
namespace Autodesk.Revit.DB
{
    public class IntersectionResult
    {
        public IntersectionResult() { }
        internal IntersectionResult(XYZ xyz, UV uv, double parameter, double distance)
        {
            XYZPoint = xyz; UVPoint = uv; Parameter = parameter; Distance = distance;
        }

        public XYZ XYZPoint { get; private set; }
        public UV UVPoint { get; private set; }
        public double Parameter { get; private set; }
        public double Distance { get; private set; }
    }
}
