// Declaration of host code: the proxy-layer base interface of an external-service server. The
// server interfaces here (021) only extend it and call none of its members.
namespace Autodesk.Revit.Proxy.DB.ExternalService
{
    internal interface IExternalServerBase
    {
    }
}
