// Stand-in for the CAD host API: a server of the host's entitlement service: answers whether the user may use
// cloud models and shows the related dialogs.
using Autodesk.Revit.DB.ExternalService;

namespace Autodesk.Revit.DB
{
    public interface IEntitlementExternalServer : IExternalServer
    {
        bool HasWorksharedCloudModelEntitlement();
        bool HasCloudModelEntitlement();
        void ShowNoWorksharedCloudModelEntitlementWindow();
        bool EnsureToEnableCloudWorksharing();
    }
}
