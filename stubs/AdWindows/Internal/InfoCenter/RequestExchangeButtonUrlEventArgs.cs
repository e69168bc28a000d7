// Stand-in for the host's InfoCenter library (AdWindows): the arguments of the request for the
// exchange button's URL. The product line and release say what is asked for; the handler sets
// FullUrl.
namespace Autodesk.Internal.InfoCenter
{
    using System;

    public class RequestExchangeButtonUrlEventArgs : EventArgs
    {
        public RequestExchangeButtonUrlEventArgs(string productLine, string release)
        {
            ProductLine = productLine;
            Release = release;
        }

        public string ProductLine { get; }

        public string Release { get; }

        public string FullUrl { get; set; }
    }
}
