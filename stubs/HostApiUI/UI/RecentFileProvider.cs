// Stand-in for the CAD host API: the host's recent-file list (the files opened and saved, newest first), its
// sample files and the start-page settings (the page is on, no default saving folder). The host adds to the
// lists (host-only calls).
using System.Collections.Generic;

namespace Autodesk.Revit.UI
{
    public static class RecentFileProvider
    {
        private static readonly List<RevitFileInfo> s_recent = new List<RevitFileInfo>();
        private static readonly List<RevitFileInfo> s_samples = new List<RevitFileInfo>();

        public static IList<RevitFileInfo> GetAllRecentFiles() { lock (s_recent) return s_recent.ToArray(); }
        public static IList<RevitFileInfo> GetAllSampleFiles() { lock (s_samples) return s_samples.ToArray(); }
        public static bool IsRecentFilePageDisabled() { return false; }
        public static string GetDefaultLocalSavingFolder() { return ""; }

        /// <summary>Host-only: a file was opened or saved; it moves to the top of the recent list.</summary>
        public static void HostAddRecentFile(RevitFileInfo file)
        {
            lock (s_recent)
            {
                s_recent.RemoveAll(f => string.Equals(f.Path, file.Path, System.StringComparison.OrdinalIgnoreCase));
                s_recent.Insert(0, file);
            }
        }

        /// <summary>Host-only: sets the sample files shipped with the host.</summary>
        public static void HostSetSampleFiles(IEnumerable<RevitFileInfo> files)
        {
            lock (s_samples) { s_samples.Clear(); s_samples.AddRange(files); }
        }

        /// <summary>Host-only: empties the recent list.</summary>
        public static void HostClearRecentFiles() { lock (s_recent) s_recent.Clear(); }
    }
}
