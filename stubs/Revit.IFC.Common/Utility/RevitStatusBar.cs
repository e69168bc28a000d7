// Stand-in for the host's open IFC exporter library (Revit.IFC.Common.Utility): the host status bar text.
namespace Revit.IFC.Common.Utility
{
    public class RevitStatusBar
    {
        private RevitStatusBar() { }

        public static RevitStatusBar Create() { return new RevitStatusBar(); }

        /// <summary>The text last shown.</summary>
        public string Text { get; private set; }

        public void Set(string text) { Text = text; }
        public void Clear() { Text = null; }
    }
}
