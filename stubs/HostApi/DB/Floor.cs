// Stand-in for the CAD host API: a floor slab. Its plan drawing is its boundary loops (outer loop and
// openings) at its top elevation.
namespace Autodesk.Revit.DB
{
    public class Floor : Element
    {
        private readonly SlabShapeEditor m_editor = new SlabShapeEditor();

        /// <summary>The slab-shape editor; the stand-in's floors are flat, so it holds no creases.</summary>
        public SlabShapeEditor SlabShapeEditor { get { return m_editor; } }
    }
}
