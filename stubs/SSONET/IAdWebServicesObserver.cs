// Stand-in for the host's sign-in service (SSONET): Autodesk.Revit.SSONET.IAdWebServicesObserver, told of
// sign-in changes of the session it was added to (AdWebServicesBase.AddObserver).
using System;

namespace Autodesk.Revit.SSONET
{
    public interface IAdWebServicesObserver
    {
        Guid GetId();

        /// <summary>Asked before signing out; false keeps the session.</summary>
        bool AboutToLogout();

        void AccountCreated();
        void LoggedIn();
        void LoggedOut();
        void LoggingOut();
        void ServerChanged();
        void TokenRefreshed();
    }
}
