// Stand-in for the desktop connector client API: the exception its calls throw.
using System;

namespace Autodesk.DesktopConnector.API
{
    public class ApiException : Exception
    {
    }
}
