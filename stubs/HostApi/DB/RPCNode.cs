// Stand-in for the CAD host API: a rich photorealistic content item met during export (the stand-in's models have none).
namespace Autodesk.Revit.DB
{
    public class RPCNode : RenderNode
    {
        internal RPCNode() { }
    }
}
