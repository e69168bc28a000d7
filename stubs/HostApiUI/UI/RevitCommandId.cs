// Stand-in for the CAD host API: the id of one of the host's commands, looked up by name. The stand-in
// host knows the commands the project binds; others can be made known with RegisterHostCommand.
using System.Collections.Generic;

namespace Autodesk.Revit.UI
{
    public class RevitCommandId
    {
        private static readonly Dictionary<string, RevitCommandId> s_commands = new Dictionary<string, RevitCommandId>();
        private static int s_nextId = 33000;

        static RevitCommandId()
        {
            foreach (string name in new[] { "ID_ROUTE_ANALYSIS_SETTINGS", "ID_CEA_OPTIMIZE", "ID_FILE_TOPOSURFACE_CONVERT_TO_LINK",
                "ID_PLAYLIST_DYNAMO", "ID_REVIT_FILE_SAVE_AS_CLOUD_MODEL", "ID_RUN_SYSTEMS_ANALYSIS" })
                RegisterHostCommand(name);
        }

        private RevitCommandId(string name, int id) { Name = name; Id = id; }

        public string Name { get; private set; }
        public int Id { get; private set; }
        public bool HasBinding { get { return AddInCommandBinding.Find(this) != null; } }

        public static RevitCommandId LookupCommandId(string name)
        {
            RevitCommandId id;
            lock (s_commands) return name != null && s_commands.TryGetValue(name, out id) ? id : null;
        }

        /// <summary>Host-only: makes a host command known by name.</summary>
        public static RevitCommandId RegisterHostCommand(string name)
        {
            lock (s_commands)
            {
                RevitCommandId id;
                if (!s_commands.TryGetValue(name, out id))
                    s_commands[name] = id = new RevitCommandId(name, s_nextId++);
                return id;
            }
        }
    }
}
