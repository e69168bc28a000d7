/*
 * Exception types used by the add-in. The Desktop Connector ones derive from
 * DesktopConnectorRootException, so a single catch of the root type handles drive, version and
 * item failures alike.
 */
using System;

namespace SiteLinker
{
    public class UserMismatchedException : Exception
    {
        public UserMismatchedException() { }
    }

    public class CancelUIException : Exception
    {
        public CancelUIException() { }
    }

    public class NotSigninException : Exception
    {
        public NotSigninException() { }
    }

    public class DesktopConnectorRootException : Exception
    {
        public DesktopConnectorRootException(string msg) : base(msg) { }
        public DesktopConnectorRootException() { }
    }

    public class DesktopConnectorBIM360DocsNotFoundException : DesktopConnectorRootException
    {
        public DesktopConnectorBIM360DocsNotFoundException()
        {
        }
    }

    public class DesktopConnectorRequiresUpdateException : DesktopConnectorRootException
    {
        public DesktopConnectorRequiresUpdateException()
        { }
    }

    public class DesktopConnectorItemException : DesktopConnectorRootException
    {
        /// <summary>
        /// Service result code that caused the failure, for example Result.NotFound when a path
        /// matched no item.
        /// </summary>
        public Autodesk.DesktopConnector.API.Result Error { get; private set; }

        public DesktopConnectorItemException(Autodesk.DesktopConnector.API.Result error)
        {
            this.Error = error;
        }
    }
}
