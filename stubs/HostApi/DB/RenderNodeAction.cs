// Stand-in for the CAD host API: what an export context asks the exporter to do with a node.
namespace Autodesk.Revit.DB
{
    public enum RenderNodeAction
    {
        Proceed = 0,
        Skip = 1
    }
}
