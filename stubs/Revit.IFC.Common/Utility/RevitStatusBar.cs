// Stand-in for the host's open IFC exporter library (Revit.IFC.Common.Utility): the host status bar (no window here shows the text).
namespace Revit.IFC.Common.Utility
{
    public class RevitStatusBar
    {
        private RevitStatusBar() { }

        public static RevitStatusBar Create() { return new RevitStatusBar(); }

        public void Set(string text) { }
    }
}
