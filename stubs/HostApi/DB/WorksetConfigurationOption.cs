// Stand-in for the CAD host API: which worksets a workshared model opens with.

namespace Autodesk.Revit.DB
{
    public enum WorksetConfigurationOption
    {
        OpenAllWorksets = 0,
    }
}
