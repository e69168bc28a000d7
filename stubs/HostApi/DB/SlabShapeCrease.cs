// Stand-in for the CAD host API: a crease of a slab shape (a line between two vertices).
namespace Autodesk.Revit.DB
{
    public class SlabShapeCrease
    {
        /// <summary>Host-only: a crease between two vertices.</summary>
        public SlabShapeCrease(SlabShapeCreaseType creaseType, SlabShapeVertex start, SlabShapeVertex end)
        {
            CreaseType = creaseType;
            EndPoints = new SlabShapeVertexArray();
            EndPoints.Append(start);
            EndPoints.Append(end);
        }

        public SlabShapeCreaseType CreaseType { get; private set; }
        public SlabShapeVertexArray EndPoints { get; private set; }
    }
}
