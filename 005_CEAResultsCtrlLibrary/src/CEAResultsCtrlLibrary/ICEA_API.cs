using System;
using System.Collections.Generic;

namespace CEAResultsCtrlLibrary
{
    /// <summary>
    /// What the host sees of the results panel: the session, identity, project and building settings it
    /// hands over, the run request and the panel state it reads back.
    /// </summary>
    public interface ICEA_API
    {
        string ReadBoilerplate();
        void LockCacheDirectory();
        void UnlockCacheDirectory();
        void OnFormResizeBegin(object sender, EventArgs e);
        void OnFormResizeEnd(object sender, EventArgs e);
        void SetCustomerSupportString(string str);
        int IsServerOnline2(String url);
        int SetSessionInvariants(String cacheDir, String serverURL, int cultureInfoIdentifier);
        int SetUserIdentity(String userId, String AuthAccessToken, String password, String oAuthConsumerSecretKey);
        String initializeGBSAnalysisRun();
        string initializeGBSAnalysisRun(out bool isRejected);
        int RequestGBSAnalysisRun(String gbXMLFilePath);
        IList<String> GetProhibitedAnalysisNamesList();
        void JournalReplaying(Boolean bReplaying);
        void SetSIUnitType(Boolean bIsSIUnitType);
        void RunWithInHouseFeatures(Boolean bInHouse);
        int setGBSServerURL(String GBSServerURL);
        void SetInRevit(bool bInRevit);
        EnumTabPage GetSelectedTabPage();
        string GetProjectInvariants();
        bool CompareProjectInvariants(string dataString1, string dataString2);
        void SetPIRevitFileName(string name);
        int SetPIWeatherStation(string weatherStation);
        int SetPILongitude(float longitude);
        int SetPILatitude(float latitude);
        int SetPIBuildingTypeId(int buildingTypeId);
        int SetPIBuildingOperatingScheduleId(int buildingOperatingScheduleId);
        int SetPIBuildingType(string buildingType);
        int SetPIBuildingOperatingSchedule(string buildingOperatingSchedule);
        void SetBAProjectAddress(string address);
        void SetBAFloorArea(double area);
        void SetBAExternalWallArea(double area);
        void SetBARoofArea(double area);
        void SetBAExteriorWindowWallRatio(float ratio);
        void SetBAFuelCost(float fuelCost);
        void SetBAElectricCost(float electricCost);
        void SetBAHVACSystemId(int hvacID);
        void SetBAHVACSystem(string hvac);
    }
}
