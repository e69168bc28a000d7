// Stand-in for the cloud-collaboration analytics wrapper (AdpSDKCSharpWrapper.AdpSession): the local
// outbox of analytics requests (no analytics server exists here).
using System.Collections.Generic;

namespace AdpSDKCSharpWrapper
{
    public static class AdpSession
    {
        private static readonly List<IDictionary<string, string>> s_sent = new List<IDictionary<string, string>>();

        public static void Send(IDictionary<string, string> facets)
        {
            lock (s_sent)
            {
                s_sent.Add(facets);
            }
        }
    }
}
