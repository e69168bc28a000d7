// Stand-in for the CAD host API: a straight line drawn by an element in 2-D export.
namespace Autodesk.Revit.DB
{
    public class LineSegment
    {
        internal LineSegment(XYZ start, XYZ end, LineProperties properties)
        {
            StartPoint = start; EndPoint = end; LineProperties = properties;
        }

        public XYZ StartPoint { get; private set; }
        public XYZ EndPoint { get; private set; }
        public LineProperties LineProperties { get; private set; }
    }
}
