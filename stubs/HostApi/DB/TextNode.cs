// Stand-in for the CAD host API: a text met during export (the stand-in's models have none).
namespace Autodesk.Revit.DB
{
    public class TextNode : RenderNode
    {
        internal TextNode() { }
    }
}
