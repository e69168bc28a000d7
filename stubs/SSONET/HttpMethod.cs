// Stand-in for the host's sign-in service (SSONET): the HTTP method a request is signed for.
namespace Autodesk.Revit
{
    public enum HttpMethod
    {
        Get = 0,
        Post = 1,
        Put = 2,
        Delete = 3
    }
}
