// Stand-in for the CAD host API: the kind of a slab-shape crease.
namespace Autodesk.Revit.DB
{
    public enum SlabShapeCreaseType
    {
        Invalid = -1,
        Boundary = 0,
        Auto = 2
    }
}
