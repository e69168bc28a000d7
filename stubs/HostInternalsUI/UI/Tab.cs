// Declaration of host code: the ribbon tabs an add-in may add panels to.
namespace Autodesk.Revit.UI
{
    public enum Tab
    {
        AddIns,
        Analyze,
    }
}
