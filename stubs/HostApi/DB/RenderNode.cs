// Stand-in for the CAD host API: base of the nodes a CustomExporter hands an export context.
namespace Autodesk.Revit.DB
{
    public class RenderNode
    {
    }
}
