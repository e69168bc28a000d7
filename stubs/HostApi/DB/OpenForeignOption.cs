// Stand-in for the CAD host API: what to do when opening a model saved by another product.

namespace Autodesk.Revit.DB
{
    public enum OpenForeignOption
    {
        Open = 1,
        Skip = 2,
        SkipUnloadChange = 3
    }
}
