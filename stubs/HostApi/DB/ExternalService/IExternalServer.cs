// Stand-in for the CAD host API: a server an add-in registers with one of the host's external services.
using System;

namespace Autodesk.Revit.DB.ExternalService
{
    public interface IExternalServer
    {
        Guid GetServerId();
        ExternalServiceId GetServiceId();
        string GetName();
        string GetVendorId();
        string GetDescription();
    }
}
