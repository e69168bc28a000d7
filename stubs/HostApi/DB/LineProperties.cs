// Stand-in for the CAD host API: the drawing properties of exported lines.
namespace Autodesk.Revit.DB
{
    public class LineProperties
    {
        internal LineProperties(ElementId patternId) { PatternId = patternId; }

        public ElementId PatternId { get; private set; }
    }
}
