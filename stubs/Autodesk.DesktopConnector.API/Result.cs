// Stand-in for the desktop connector client API: result codes of its calls.
namespace Autodesk.DesktopConnector.API
{
    public enum Result
    {
        Success,
        NotFound,
        NotSupported,
    }
}
