// Stand-in for the cloud management service client: ManagementClientWrapper, the one source of the signed-in
// user's cloud entitlements. It fails closed: no signed-in (unexpired) session -> the task fails; signed in ->
// the entitlements the service grants the user, which are none unless a test's own call grants some.
using System;
using System.Threading.Tasks;
using Autodesk.Revit;

namespace Autodesk.Revit.DB.Collaborate.Interface
{
    public static class ManagementClientWrapper
    {
        private static Entitlements s_granted = Entitlements.None;

        public static Task<Entitlements> GetEntitlementsAsync()
        {
            return Task.Run(() =>
            {
                AdWebServicesBase session = AdWebServicesBase.GetInstance();
                if (session == null || !session.IsLoggedIn() || session.IsLoginExpired())
                {
                    throw new UnauthorizedAccessException("Cannot get entitlements: not signed in.");
                }
                return s_granted;
            });
        }

        /// <summary>Test-only: the entitlements the service grants (None by default).</summary>
        public static void SetGrantedEntitlementsForTest(Entitlements entitlements)
        {
            s_granted = entitlements;
        }
    }
}
