using System;
using DesktopConnectorUtils;

namespace SiteLinker
{
    public static class SiteLinkerUtils
    {
        /// <summary>
        /// True when Desktop Connector is installed in the given version or a later one.
        /// </summary>
        public static bool CheckDCVersion(string minVersion)
        {
            Version installed = DesktopConnectorInfo.GetInstalledVersion();
            if (installed == null)
                return false;
            return installed >= new Version(minVersion);
        }
    }
}
