// Stand-in for the CAD host API: a help topic (URL, help-file topic or context id). No help viewer here:
// Launch records the topic (host-only HostLaunched) and writes it to standard error.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.UI
{
    public class ContextualHelp
    {
        /// <summary>Host-only: the help topics launched so far.</summary>
        public static readonly List<string> HostLaunched = new List<string>();

        public ContextualHelp(ContextualHelpType helpType, string helpPath)
        {
            HelpType = helpType; HelpPath = helpPath;
        }

        public ContextualHelpType HelpType { get; set; }
        public string HelpPath { get; set; }
        public string HelpTopicUrl { get; set; }

        public void Launch()
        {
            string topic = HelpType + ":" + HelpPath;
            HostLaunched.Add(topic);
            Console.Error.WriteLine("[Help] " + topic);
        }
    }
}
