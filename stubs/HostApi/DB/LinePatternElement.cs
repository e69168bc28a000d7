// Stand-in for the CAD host API: a line pattern. The solid pattern has a fixed id.
namespace Autodesk.Revit.DB
{
    public class LinePatternElement : Element
    {
        public static ElementId GetSolidPatternId() { return new ElementId(-3000010); }
    }
}
