// Stand-in for the desktop connector client API: a request to translate an item into a viewer format.
using System.Collections.Generic;

namespace Autodesk.DesktopConnector.API
{
    public class TranslationItem
    {
        public ItemId ItemId { get; private set; }

        public TranslationItem(ItemId itemId, string format, KeyValuePair<string, string>[] options, string outputPath)
        {
            ItemId = itemId;
        }
    }
}
