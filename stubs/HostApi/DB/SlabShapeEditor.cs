// Stand-in for the CAD host API: the shape editor of a floor (its creases and vertices).
namespace Autodesk.Revit.DB
{
    public class SlabShapeEditor
    {
        internal SlabShapeEditor() { SlabShapeCreases = new SlabShapeCreaseArray(); }

        public SlabShapeCreaseArray SlabShapeCreases { get; private set; }
        public bool IsEnabled { get { return SlabShapeCreases.Size > 0; } }
    }
}
