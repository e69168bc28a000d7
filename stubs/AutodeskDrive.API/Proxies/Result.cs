// Stand-in for the desktop connector client API under its older name: result codes of its calls.
namespace AutodeskDrive.API.Proxies
{
    public enum Result
    {
    }
}
