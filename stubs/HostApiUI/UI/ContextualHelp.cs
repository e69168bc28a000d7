// Stand-in for the CAD host API: a help topic (URL, help-file topic or context id). No help viewer here:
// Launch writes the topic to standard error.
using System;

namespace Autodesk.Revit.UI
{
    public class ContextualHelp
    {
        public ContextualHelp(ContextualHelpType helpType, string helpPath)
        {
            HelpType = helpType; HelpPath = helpPath;
        }

        public ContextualHelpType HelpType { get; set; }
        public string HelpPath { get; set; }

        public void Launch()
        {
            Console.Error.WriteLine("[Help] " + HelpType + ":" + HelpPath);
        }
    }
}
