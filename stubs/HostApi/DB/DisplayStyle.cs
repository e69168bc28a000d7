// Stand-in for the CAD host API: how a view draws its model.
namespace Autodesk.Revit.DB
{
    public enum DisplayStyle
    {
        Undefined = -1,
        Wireframe = 1,
        HLR = 2,
        Rendering = 6,
    }
}
