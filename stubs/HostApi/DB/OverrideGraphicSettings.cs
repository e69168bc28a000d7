// Stand-in for the CAD host API: graphic overrides of a category or element in a view.
namespace Autodesk.Revit.DB
{
    public class OverrideGraphicSettings
    {
        public OverrideGraphicSettings() { }
        public OverrideGraphicSettings(OverrideGraphicSettings other) { Halftone = other.Halftone; }

        public bool Halftone { get; private set; }

        public OverrideGraphicSettings SetHalftone(bool halftone) { Halftone = halftone; return this; }
    }
}
