// Declaration of host code: the contextual (F1) help of a ribbon item. The pieces here only pass
// it from the item data to the item.
namespace Autodesk.Revit.UI
{
    public class ContextualHelp
    {
    }
}
