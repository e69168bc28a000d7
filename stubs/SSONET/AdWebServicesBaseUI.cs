// Stand-in for the host's sign-in service (SSONET): Autodesk.Revit.AdWebServicesBaseUI, the host's sign-in
// prompt. Login asks the host's sign-in dialog (LoginDialog, set by the host); with no dialog, or when the
// dialog does not sign in, the login fails.
using System;

namespace Autodesk.Revit
{
    public class AdWebServicesBaseUI
    {
        private static AdWebServicesBaseUI s_instance;

        /// <summary>
        /// Host-only: the host's sign-in dialog. It gets the session and signs in through
        /// AdWebServicesBase.SignIn; it returns false when the user cancels.
        /// </summary>
        public static Func<AdWebServicesBase, bool> LoginDialog { get; set; }

        /// <summary>Host-only: how many times the sign-in was asked for.</summary>
        public int LoginRequests { get; private set; }

        public static AdWebServicesBaseUI GetInstance()
        {
            if (s_instance == null)
                s_instance = new AdWebServicesBaseUI();
            return s_instance;
        }

        public bool Login()
        {
            AdWebServicesBase session = AdWebServicesBase.GetInstance();
            if (session.IsLoggedIn())
                return true;
            LoginRequests++;
            Func<AdWebServicesBase, bool> dialog = LoginDialog;
            if (dialog == null || !dialog(session))
                return false;
            return session.IsLoggedIn();
        }
    }
}
