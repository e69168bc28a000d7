// Stand-in for the CAD host API: the cloud-collaboration start-up state: the editors
// (element borrowers) registered for this session.
using System.Collections.Generic;

namespace Autodesk.Revit.DB.Collaborate
{
    public static class CollaborateInitialionInterface
    {
        private static readonly List<string> s_editors = new List<string>();

        /// <summary>Host-only: the registered editors.</summary>
        public static IList<string> Editors { get { lock (s_editors) return s_editors.ToArray(); } }

        /// <summary>Host-only: registers an editor.</summary>
        public static void addEditor(string editor) { lock (s_editors) s_editors.Add(editor); }

        public static void clearAllEditors() { lock (s_editors) s_editors.Clear(); }
    }
}
