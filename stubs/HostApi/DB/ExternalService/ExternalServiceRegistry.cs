// Stand-in for the CAD host API: the host's registry of external services. The built-in services exist
// from the start: path of travel (single server), DirectContext3D (multi server), entitlement (single).
using System.Collections.Generic;

namespace Autodesk.Revit.DB.ExternalService
{
    public static class ExternalServiceRegistry
    {
        private static readonly Dictionary<ExternalServiceId, ExternalService> s_services = new Dictionary<ExternalServiceId, ExternalService>();

        static ExternalServiceRegistry()
        {
            Register(new SingleServerService(ExternalServices.BuiltInExternalServices.PathOfTravelCalculationService, "Path of Travel Calculation Service"));
            Register(new MultiServerService(ExternalServices.BuiltInExternalServices.DirectContext3DService, "DirectContext3D Service"));
            Register(new SingleServerService(ExternalServices.BuiltInExternalServices.EntitlementExternalService, "Entitlement Service"));
        }

        private static void Register(ExternalService service) { s_services[service.ServiceId] = service; }

        public static ExternalService GetService(ExternalServiceId serviceId)
        {
            ExternalService s;
            lock (s_services) return s_services.TryGetValue(serviceId, out s) ? s : null;
        }

    }
}
