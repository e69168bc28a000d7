// Stand-in for the desktop connector's utility namespace: what is installed on this machine.
using System;
using Autodesk.DesktopConnector.API;

namespace DesktopConnectorUtils
{
    public static class DesktopConnectorInfo
    {
        /// <summary>
        /// Version of the installed connector (this client library's version), or null when no
        /// connector workspace is set up on this machine.
        /// </summary>
        public static Version GetInstalledVersion()
        {
            if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable(DesktopConnectorService.WorkspaceVariable)))
                return null;
            return typeof(DesktopConnectorService).Assembly.GetName().Version;
        }
    }
}
