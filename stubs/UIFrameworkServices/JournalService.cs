// Stand-in for the host's UI framework services (UIFrameworkServices.JournalService): the session
// journal, kept in memory.
using System.Collections.Generic;

namespace UIFrameworkServices
{
    public static class JournalService
    {
        private static readonly List<string> s_lines = new List<string>();
        private static readonly object s_lock = new object();

        /// <summary>Host-side setting: true while the host replays a journal file.</summary>
        public static bool IsPlaying { get; set; }

        /// <summary>Journal lines written in this session (for the host and tests to read).</summary>
        public static IList<string> Lines
        {
            get { lock (s_lock) { return s_lines.ToArray(); } }
        }

        /// <summary>Writes a comment line ("' text") to the journal.</summary>
        public static void outputComment(string comment)
        {
            write("' " + comment);
        }

        /// <summary>Writes a data line (an add-in's recorded action) to the journal as given.</summary>
        public static void outputData(string line)
        {
            write(line);
        }

        /// <summary>True while a journal file is being played back.</summary>
        public static bool filePlaying()
        {
            return IsPlaying;
        }

        /// <summary>Records a ribbon event so that a playback can raise it again.</summary>
        public static void journalRibbonEvent(string eventString)
        {
            write("Jrn.RibbonEvent \"" + eventString + "\"");
        }

        private static void write(string line)
        {
            lock (s_lock)
            {
                s_lines.Add(line);
            }
        }
    }
}
