// Stand-in for the CAD host API: when the host regenerates the model for an add-in.
namespace Autodesk.Revit.Attributes
{
    public enum RegenerationOption
    {
        Automatic = 0,
        Manual = 1
    }
}
