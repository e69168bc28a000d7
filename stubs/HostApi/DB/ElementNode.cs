// Stand-in for the CAD host API: an element being exported (2-D export).
namespace Autodesk.Revit.DB
{
    public class ElementNode : RenderNode
    {
        internal ElementNode(ElementId elementId, Document document) { ElementId = elementId; Document = document; }

        public ElementId ElementId { get; private set; }
        public Document Document { get; private set; }
    }
}
