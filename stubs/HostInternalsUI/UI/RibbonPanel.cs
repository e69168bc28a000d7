// Declaration of host code: a ribbon panel. The pieces here only name the type.
namespace Autodesk.Revit.UI
{
    public class RibbonPanel
    {
    }
}
