/*
 * Exception used to abort loading a site file, with an optional message.
 */
using System;

namespace SiteLinker
{
    internal class AbortSiteLinkException : Exception
    {
        public AbortSiteLinkException() : base() { }
        public AbortSiteLinkException(string msg) : base(msg) { }
    }
}
