// Declaration of host code: the proxy of the native cloud data record a cloud external server
// fills in. The interfaces here (021) only pass it on, so it declares no members.
namespace Autodesk.Revit.Proxy
{
    internal class CloudExternalDataProxy
    {
    }
}
