// Stand-in for the CAD host API: how a view draws its model.
namespace Autodesk.Revit.DB
{
    public enum DisplayStyle
    {
        Undefined = -1,
        Wireframe = 1,
        HLR = 2,
        Shading = 3,
        ShadingWithEdges = 4,
        Rendering = 6,
        Realistic = 7,
        FlatColors = 8,
        RealisticWithEdges = 9
    }
}
