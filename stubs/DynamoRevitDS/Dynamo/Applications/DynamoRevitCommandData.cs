// Stand-in for the visual-programming host's add-in: the arguments of its command: the host application and
// the journal data (key/value strings) that say what to do.
using System.Collections.Generic;
using Autodesk.Revit.UI;

namespace Dynamo.Applications
{
    public class DynamoRevitCommandData
    {
        public UIApplication Application { get; set; }
        public IDictionary<string, string> JournalData { get; set; }
    }
}
