// Stand-in for the CAD host API: the host's colour options (the alert colour).
namespace Autodesk.Revit.DB
{
    public class ColorOptions
    {
        private static readonly ColorOptions s_options = new ColorOptions();

        private ColorOptions() { }

        public static ColorOptions GetColorOptions() { return s_options; }

        public Color AlertColor { get; set; } = new Color(255, 128, 0);
    }
}
