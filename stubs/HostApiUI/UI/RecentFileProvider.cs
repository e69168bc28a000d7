// Stand-in for the CAD host API: the host's recent-file list (the files opened and saved, newest first), its
// sample files and the start-page settings. The host adds to the lists (host-only calls).
using System.Collections.Generic;

namespace Autodesk.Revit.UI
{
    public static class RecentFileProvider
    {
        private static readonly List<RevitFileInfo> s_recent = new List<RevitFileInfo>();
        private static readonly List<RevitFileInfo> s_samples = new List<RevitFileInfo>();

        /// <summary>Host setting: the recent-files start page is turned off.</summary>
        public static bool HostRecentFilePageDisabled { get; set; }
        /// <summary>Host setting: the folder new files are saved to by default.</summary>
        public static string HostDefaultLocalSavingFolder { get; set; } = "";

        public static IList<RevitFileInfo> GetAllRecentFiles() { lock (s_recent) return s_recent.ToArray(); }
        public static IList<RevitFileInfo> GetAllSampleFiles() { lock (s_samples) return s_samples.ToArray(); }
        public static bool IsRecentFilePageDisabled() { return HostRecentFilePageDisabled; }
        public static string GetDefaultLocalSavingFolder() { return HostDefaultLocalSavingFolder; }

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
