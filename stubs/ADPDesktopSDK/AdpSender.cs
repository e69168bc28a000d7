// Stand-in for the desktop analytics SDK (Autodesk.ADPDesktopSDK): sending a record for an add-in.
// Records go to a local outbox (no analytics server exists here).
using System.Collections.Generic;
using Autodesk.ADPDesktopSDK.Facets;
using Autodesk.Revit.DB;

namespace Autodesk.ADPDesktopSDK
{
    public static class AdpSender
    {
        private static readonly List<KeyValuePair<AddInId, Core>> s_outbox = new List<KeyValuePair<AddInId, Core>>();

        /// <summary>Sends one analytics record on behalf of the add-in.</summary>
        public static void SendAdpData(this AddInId addInId, Core record)
        {
            if (record == null)
            {
                throw new System.ArgumentNullException("record");
            }
            lock (s_outbox)
            {
                s_outbox.Add(new KeyValuePair<AddInId, Core>(addInId, record));
            }
        }
    }
}
