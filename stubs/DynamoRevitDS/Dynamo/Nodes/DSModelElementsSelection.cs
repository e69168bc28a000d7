// Stand-in for the visual-programming host: the node that selects model elements of the CAD host.
using Autodesk.Revit.DB;

namespace Dynamo.Nodes
{
    public class DSModelElementsSelection : ElementSelection<Element>
    {
    }
}
