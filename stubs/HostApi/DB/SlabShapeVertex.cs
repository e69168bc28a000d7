// Stand-in for the CAD host API: a vertex of a slab shape.
namespace Autodesk.Revit.DB
{
    public class SlabShapeVertex
    {
        /// <summary>Host-only: a vertex at the position.</summary>
        public SlabShapeVertex(XYZ position) { Position = position; }

        public XYZ Position { get; private set; }
    }
}
