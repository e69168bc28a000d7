// Stand-in for the CAD host API: a light met during export (the stand-in's models have none).
namespace Autodesk.Revit.DB
{
    public class LightNode : RenderNode
    {
        internal LightNode() { }
    }
}
