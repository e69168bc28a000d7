// Stand-in for the CAD host API: a material change met during export (the stand-in's models have none).
namespace Autodesk.Revit.DB
{
    public class MaterialNode : RenderNode
    {
        internal MaterialNode() { }
    }
}
