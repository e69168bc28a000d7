// Stand-in for the host's sign-in service (SSONET): how SignRequest returns the signed parameters.
// Xml: "name=value&name=value" for an Authorization header; QueryString: text to append to the URI.
namespace Autodesk.Revit
{
    public enum ParsingMode
    {
        Xml = 0,
        QueryString = 1
    }
}
