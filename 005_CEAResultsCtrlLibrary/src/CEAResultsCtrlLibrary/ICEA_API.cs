using System;

namespace CEAResultsCtrlLibrary
{
    /// <summary>
    /// What the host sees of the results panel: the session, identity, project and building settings it
    /// hands over and the run request.
    /// </summary>
    public interface ICEA_API
    {
        void SetCustomerSupportString(string str);
        int SetSessionInvariants(String cacheDir, String serverURL, int cultureInfoIdentifier);
        int SetUserIdentity(String userId, String AuthAccessToken, String password, String oAuthConsumerSecretKey);
        String initializeGBSAnalysisRun();
        string initializeGBSAnalysisRun(out bool isRejected);
        int RequestGBSAnalysisRun(String gbXMLFilePath);
        void JournalReplaying(Boolean bReplaying);
        void SetInRevit(bool bInRevit);
        void SetPIRevitFileName(string name);
        int SetPIWeatherStation(string weatherStation);
        void SetBAProjectAddress(string address);
    }
}
